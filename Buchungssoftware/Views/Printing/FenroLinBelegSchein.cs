using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Media;

namespace Buchungssoftware.Views.Printing
{
    internal class FenroLinBelegSchein
    {
        /// <summary>
        /// These units are 1/96 inch, giving an 8 by 12 inch page with a 0.19 inch left offset.
        /// They repeat the values of PelvivanBelegSchein, so change both together.
        /// </summary>
        private const Double PAPER_SIZE_WIDTH = 768;
        private const Double PAPER_SIZE_HEIGHT = 1152;
        private const Double SIDE_MARGIN = 18.24;
        private const Double TOP_MARGIN = 0;

        /// <summary>
        /// The view also prints the customer's name, address and ID number. Only one page is ever
        /// produced, so content taller than 1152 units is cut off.
        /// </summary>
        public FixedDocument CreateDocument(ViewModels.BonusModuleViewModel model, Int64 belegNr, String name1, String name2, String street, String city, String ausweisnr, Boolean verrechnung)
        {
            // Represents a complete selectable and fixed-layout document.
            FixedDocument fdoc = new FixedDocument();
            fdoc.DocumentPaginator.PageSize = new Size(PAPER_SIZE_WIDTH, PAPER_SIZE_HEIGHT);

            BelegView belegView;

            PageContent pageContent = new PageContent();
            FixedPage page = CreatePage();

            belegView = new BelegView(model, belegNr, name1, name2, street, city, ausweisnr, verrechnung);
            FixedPage.SetLeft(belegView, SIDE_MARGIN);
            FixedPage.SetTop(belegView, TOP_MARGIN);
            page.Children.Add(belegView);

            // Need to go through Layout Update for pagination to show, hence all the Updates in page.
            page.Measure(new Size(PAPER_SIZE_WIDTH, PAPER_SIZE_HEIGHT));
            // The page is laid out before it is wrapped in PageContent. Adding it to the document
            // earlier shows an empty page until a later layout pass.
            page.Arrange(new Rect(new Point(), new Size(PAPER_SIZE_WIDTH, PAPER_SIZE_HEIGHT)));
            page.UpdateLayout();

            ((IAddChild)pageContent).AddChild(page);
            fdoc.Pages.Add(pageContent);

            return fdoc;
        }
        /// <summary>
        /// Receipt without customer data. The steps match the other overload, and only the view
        /// constructor differs.
        /// </summary>
        public FixedDocument CreateDocument(ViewModels.BonusModuleViewModel model, Int64 belegNr, Boolean verrechnung)
        {
            // Represents a complete selectable and fixed-layout document.
            FixedDocument fdoc = new FixedDocument();
            fdoc.DocumentPaginator.PageSize = new Size(PAPER_SIZE_WIDTH, PAPER_SIZE_HEIGHT);

            BelegView belegView;

            PageContent pageContent = new PageContent();
            FixedPage page = CreatePage();

            belegView = new BelegView(model, belegNr, verrechnung);
            FixedPage.SetLeft(belegView, SIDE_MARGIN);
            FixedPage.SetTop(belegView, TOP_MARGIN);
            page.Children.Add(belegView);

            // Need to go through Layout Update for pagination to show, hence all the Updates in page.
            page.Measure(new Size(PAPER_SIZE_WIDTH, PAPER_SIZE_HEIGHT));
            page.Arrange(new Rect(new Point(), new Size(PAPER_SIZE_WIDTH, PAPER_SIZE_HEIGHT)));
            page.UpdateLayout();

            ((IAddChild)pageContent).AddChild(page);
            fdoc.Pages.Add(pageContent);

            return fdoc;
        }

        /// <summary>
        /// Page Width and Height must stay equal to the paginator PageSize set in CreateDocument.
        /// </summary>
        private FixedPage CreatePage()
        {
            // Create the page.
            FixedPage page = new FixedPage();
            page.Background = Brushes.White;
            page.Width = PAPER_SIZE_WIDTH;
            page.Height = PAPER_SIZE_HEIGHT;

            return page;
        }
    }
}
