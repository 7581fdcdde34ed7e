using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Buchungssoftware.Database;
using Buchungssoftware.Helpers;

namespace Buchungssoftware
{
    public partial class AnmeldungView : UserControl
    {
        /// <summary>
        /// Labels are filled from localised resources at construction. Only the text is set here.
        /// </summary>
        public AnmeldungView()
        {
            InitializeComponent();
            TbBenutzername.Text = ResourceHelper.GetString("Benutzername");
            tbPasswort.Text = ResourceHelper.GetString("Passwort");
            BtnCancel.Content = ResourceHelper.GetString("Abbruch");
        }
    }
}
