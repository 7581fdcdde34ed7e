/*
 * Builds a printable FixedDocument holding a receipt. Each copy becomes its own white page with a
 * BelegPrintView placed at the side margin. Every page is measured and arranged before it is
 * added, so its layout is complete when it is printed. The two CreateDocument overloads differ
 * only in whether an access flag is passed on to the view.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Documents;
using System.Windows.Markup;
using System.Windows.Media;
using Domain.MainModule.DatenEntities;
using System.Windows.Controls;
using Utilities;
using Point = System.Windows.Point;


namespace Buchungssoftware.Controls
{
    public class BelegSchein
    {
        #region labelsToPrint Methods

        const double PAPER_SIZE_WIDTH = 768;
        const double PAPER_SIZE_HEIGHT = 1152;		// 16 in in 72th of an inch
        const double LABEL_WIDTH = 700;
        const double LABEL_HEIGHT = 1104;
        const double SIDE_MARGIN = 18.24;
        const double TOP_MARGIN = 0;
        const double HORIZONTAL_GAP = 12.48;
        const int DURCHSCHLAEGE = 2;
        const int DURCHSCHLAEGE_ANLAGE = 2;

        const double LABELS_PER_SHEET = 1d;

        private int singleID;

        public int SingleID
        {
            get { return singleID; }
            set { singleID = value; }
        }

        /// <summary>
        /// Each call returns a new empty white page with the fixed paper size; pages are not shared
        /// between copies.
        /// </summary>
        private FixedPage CreatePage()
        {
            FixedPage p = new FixedPage();
            p.Background = Brushes.White;
            p.Width = PAPER_SIZE_WIDTH;
            p.Height = PAPER_SIZE_HEIGHT;

            return p;
        }

        /// <summary>
        /// Returns a document with one page per copy, so a copies value of 0 or less gives a
        /// document with no pages.
        /// </summary>
        public FixedDocument CreateDocument(BelegeExtended data, int copies, bool access)
        {
            // Create FixedPage 
            FixedDocument document = new FixedDocument();
            // Sets the paginator's page size to the same value as each FixedPage, so the document
            // and its pages agree on the page dimensions.
            document.DocumentPaginator.PageSize = new Size(PAPER_SIZE_WIDTH, PAPER_SIZE_HEIGHT);


            // Because this is the constant 1, the outer loop runs once and the page count depends
            // only on copies.
            const double numberOfLabels = 1;

            // Erzeuge belegAnzahl viele Seiten
            if (numberOfLabels > 0)
            {
                for (int n = 0; n < numberOfLabels; n++)
                {
                    for (int n2 = copies, i = 0; i < n2; i++)
                    {
                        // Each copy gets its own PageContent, FixedPage and view, because a WPF
                        // element can have only one parent.
                        PageContent pageContent = new PageContent();

                        FixedPage fixedPage = this.CreatePage();

                        // The page number passed in is always 1.
                        BelegPrintView printView = new BelegPrintView(data, 1, access);

                        FixedPage.SetLeft(printView, SIDE_MARGIN);
                        FixedPage.SetTop(printView, TOP_MARGIN);
                        fixedPage.Children.Add(printView);

                        // The page is never shown on screen, so Measure, Arrange and UpdateLayout
                        // are called here to compute the layout before it is printed.
                        fixedPage.Measure(new Size(PAPER_SIZE_WIDTH, PAPER_SIZE_HEIGHT));
                        fixedPage.Arrange(new Rect(new Point(), new Size(PAPER_SIZE_WIDTH, PAPER_SIZE_HEIGHT)));
                        fixedPage.UpdateLayout();

                        ((IAddChild)pageContent).AddChild(fixedPage);
                        // The FixedPage was attached to its PageContent through IAddChild, which
                        // is how a FixedPage is placed inside a PageContent.
                        document.Pages.Add(pageContent);
                    }
                }
            }

            return document;
        }

        /// <summary>
        /// Does the same as the overload above, but its view shows no access line.
        /// </summary>
        public FixedDocument CreateDocument(BelegeExtended data, int copies)
        {
            // Create FixedPage 
            FixedDocument document = new FixedDocument();
            document.DocumentPaginator.PageSize = new Size(PAPER_SIZE_WIDTH, PAPER_SIZE_HEIGHT);


            const double numberOfLabels = 1;

            // Erzeuge belegAnzahl viele Seiten
            if (numberOfLabels > 0)
            {
                for (int n = 0; n < numberOfLabels; n++)
                {
                    for (int n2 = copies, i = 0; i < n2; i++)
                    {
                        PageContent pageContent = new PageContent();

                        FixedPage fixedPage = this.CreatePage();

                        BelegPrintView printView = new BelegPrintView(data, 1);

                        FixedPage.SetLeft(printView, SIDE_MARGIN);
                        FixedPage.SetTop(printView, TOP_MARGIN);
                        fixedPage.Children.Add(printView);

                        fixedPage.Measure(new Size(PAPER_SIZE_WIDTH, PAPER_SIZE_HEIGHT));
                        fixedPage.Arrange(new Rect(new Point(), new Size(PAPER_SIZE_WIDTH, PAPER_SIZE_HEIGHT)));
                        fixedPage.UpdateLayout();

                        ((IAddChild)pageContent).AddChild(fixedPage);
                        document.Pages.Add(pageContent);
                    }
                }
            }

            return document;
        }


        #endregion

        /// <summary>
        /// Reads the DPI of the desktop through a GDI+ Graphics made for the null window handle.
        /// The Graphics is disposed after X and Y are read.
        /// </summary>
        public Point ScreenDpi
        {
            get
            {
                using (var gfx = System.Drawing.Graphics.FromHwnd(IntPtr.Zero))
                {
                    return new Point(gfx.DpiX, gfx.DpiY);
                }
            }
        }

        public long CustomerID { get; set; }

        private Component component = new Component();
    }
}
