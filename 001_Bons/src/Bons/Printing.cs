using System.Linq;
using System.Printing;
using System.Windows.Controls;

namespace Bons
{
    public class Printing
    {
        #region Methods

        public static PrintDialog GetPrintCapabilities(string printerQueueString, out PrintCapabilities capabilities)
        {
            var printDialog = new PrintDialog();

            var defaultCapability = printDialog.PrintQueue.GetPrintCapabilities(printDialog.PrintTicket);

            var printServer = new PrintServer();
            // Both local queues and connections are listed, so printers shared from another
            // machine are found if this machine is connected to them.
            var printQueues = printServer
                                     .GetPrintQueues(new[]
                                                         {
                                                             EnumeratedPrintQueueTypes.Local,
                                                             EnumeratedPrintQueueTypes.Connections
                                                         });

            // The name must match exactly, case included. If no queue matches, PrintQueue becomes
            // null and the next line throws.
            printDialog.PrintQueue = printQueues.FirstOrDefault(em => em.Name == printerQueueString);

            // The capabilities are read for the chosen queue, not for the default queue.
            capabilities = printDialog.PrintQueue.GetPrintCapabilities(printDialog.PrintTicket);

            return printDialog;
        }

        #endregion Methods
    }
}
