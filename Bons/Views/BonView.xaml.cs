/*
 * Displays a receipt as a WPF user control, styled from setup values read through
 * FactoryVerwaltung. The constructor hides the logo. When Window_Loaded runs, it applies the
 * configured receipt font and size and, if a card bonus was set beforehand, adds a row stating
 * that bonus as a whole number. InHaendlerMode and IsPriceCategory only store values, and nothing
 * in this file reads them.
 */
namespace Bons.Views
{
    #region Usings

    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;
    using Bons.Routines;


    #endregion Usings

    /// <summary>
    ///     Für die Darstellung zuständig
    /// </summary>
    public partial class BonView : UserControl
    {
        #region Constructors and Destructors

        /// <summary>
        ///     C'TOR
        /// </summary>
        public BonView()
        {
            this.InitializeComponent();
            var ss = FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.Logo);
            this.logo.Visibility = System.Windows.Visibility.Hidden;
        }

        #endregion Constructors and Destructors

        #region Fields Private

        private bool _inHaendlerMode;
        private int _isPriceCategory;

        #endregion

        #region Public Properties

        public bool InHaendlerMode
        {
            get
            {
                return _inHaendlerMode;
            }
            set
            {
                _inHaendlerMode = value;
            }
        }

        #endregion

        #region Methods


        /// <summary>
        /// Kassenbeleg
        /// </summary>
        /// <param name="sender">Objekt</param>
        /// <param name="e">EventArgs</param>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            this.FontFamily = new FontFamily(FactoryVerwaltung.GetRegistrySetup(EnumRegistryKey.BonFont));
            // Courier faces get bold weight. The match ignores case, so for example "Courier New"
            // becomes bold.
            if (this.FontFamily.Source.ToUpper().Contains("COURIER"))
                this.FontWeight = FontWeights.Bold;
            this.FontSize = FactoryVerwaltung.GetFontSize();

            // KartenBonus is read only here, so it must be set before this handler runs. Zero or a
            // negative value adds nothing.
            if (this.KartenBonus > 0.00m)
            {
                this.GridKartenBonus.Visibility = Visibility.Visible;
                var gr = new RowDefinition { Height = new GridLength(30) };

                this.GridKartenBonus.RowDefinitions.Add(gr);
                // The bonus is scaled by 100 and converted to an integer, so 1.25 gives 125.
                // Convert.ToInt32 rounds midpoints to even, so 0.025 gives 2.
                var txt = new TextBlock
                                 {
                                     VerticalAlignment = VerticalAlignment.Bottom,
                                     Text = string.Format("Auf diesen Einkauf erhielten Sie: {0}", System.Convert.ToInt32(this.KartenBonus * 100))
                                 };

                this.GridKartenBonus.Children.Add(txt);
                Grid.SetColumn(txt, 0);
                Grid.SetColumnSpan(txt, 1);
                Grid.SetRow(txt, 0);
            }
        }

        public int IsPriceCategory
        {
            get
            {
                return _isPriceCategory;
            }
            set
            {
                _isPriceCategory = value;
            }
        }

        public decimal KartenBonus { get; set; }
        #endregion Methods
    }
}
