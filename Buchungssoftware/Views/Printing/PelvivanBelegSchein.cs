/*
 * Builds a one-page WPF FixedDocument holding a BelegAboView for printing. Both CreateDocument
 * overloads follow the same steps: create the document and set the paginator size, get a sized
 * white page from CreatePage, place the view at the margin offset, run measure, arrange and layout
 * update, then wrap the page in a PageContent and add it to the document. They differ only in
 * which BelegAboView constructor they call.
 */
using System;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Media;

namespace Buchungssoftware.Views.Printing
{
    internal class PelvivanBelegSchein
    {
        /// <summary>
        /// The same width and height feed the paginator page size, the page element and the layout
        /// pass, so the three always agree.
        /// </summary>
        private const Double PAPER_SIZE_WIDTH = 768;
        private const Double PAPER_SIZE_HEIGHT = 1152;
        private const Double SIDE_MARGIN = 18.24;
        private const Double TOP_MARGIN = 0;

        public FixedDocument CreateDocument(ViewModels.BonusModuleViewModel model, Int64 belegNr, Boolean verrechnung)
        {
            // Represents a complete selectable and fixed-layout document.
            FixedDocument fdoc = new FixedDocument();
            fdoc.DocumentPaginator.PageSize = new Size(PAPER_SIZE_WIDTH, PAPER_SIZE_HEIGHT);

            BelegAboView belegView;

            PageContent pageContent = new PageContent();
            FixedPage page = CreatePage();

            // This overload passes no name, address or ID values to the view.
            belegView = new BelegAboView(model, belegNr, verrechnung);
            // The view sits 18.24 units from the left edge and flush with the top.
            FixedPage.SetLeft(belegView, SIDE_MARGIN);
            FixedPage.SetTop(belegView, TOP_MARGIN);
            page.Children.Add(belegView);

            // Need to go through Layout Update for pagination to show, hence all the Updates in page.
            page.Measure(new Size(PAPER_SIZE_WIDTH, PAPER_SIZE_HEIGHT));
            // The page is arranged from the origin over its full size.
            page.Arrange(new Rect(new Point(), new Size(PAPER_SIZE_WIDTH, PAPER_SIZE_HEIGHT)));
            page.UpdateLayout();

            ((IAddChild)pageContent).AddChild(page);
            fdoc.Pages.Add(pageContent);

            return fdoc;
        }

        public FixedDocument CreateDocument(ViewModels.BonusModuleViewModel model, Int64 belegNr, String name1, String name2, String street, String city, String ausweisnr, Boolean verrechnung)
        {
            // Represents a complete selectable and fixed-layout document.
            FixedDocument fdoc = new FixedDocument();
            fdoc.DocumentPaginator.PageSize = new Size(PAPER_SIZE_WIDTH, PAPER_SIZE_HEIGHT);

            BelegAboView belegView;

            PageContent pageContent = new PageContent();
            FixedPage page = CreatePage();

            // This overload passes both name lines, street, city and the ID number through to the
            // view.
            belegView = new BelegAboView(model, belegNr, name1, name2, street, city, ausweisnr, verrechnung);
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
