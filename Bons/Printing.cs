/*
 * Opens a WPF print dialog aimed at a named printer queue and reports what that queue supports.
 * The caller gets back both the dialog and, through the out parameter, the capabilities for the
 * dialog's current print ticket on whichever queue ends up selected.
 */
using System;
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

            // Computed first so it can be handed back when no named queue matches.
            var defaultCapability = printDialog.PrintQueue.GetPrintCapabilities(printDialog.PrintTicket);

            var printServer = new PrintServer();
            var printQueues = printServer
                                     .GetPrintQueues(new[]
                                                         {
                                                             EnumeratedPrintQueueTypes.Local,
                                                             EnumeratedPrintQueueTypes.Connections
                                                         });

            // The name is matched ignoring case. If no queue matches, the default queue and its
            // capabilities are kept.
            var selectedQueue = printQueues.FirstOrDefault(em => string.Equals(em.Name, printerQueueString, StringComparison.OrdinalIgnoreCase));
            if (selectedQueue == null)
            {
                capabilities = defaultCapability;
                return printDialog;
            }
            printDialog.PrintQueue = selectedQueue;

            // Computed again after the queue switch, because capabilities belong to the queue and
            // are evaluated against the dialog's existing ticket.
            capabilities = printDialog.PrintQueue.GetPrintCapabilities(printDialog.PrintTicket);

            return printDialog;
        }

        #endregion Methods
    }
}
