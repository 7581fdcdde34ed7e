using Buchungssoftware.ViewModels;

namespace Buchungssoftware
{
    public static partial class NavigationController
    {
        /// <summary>The open bonus screens' view models (null until the screen was shown).</summary>
        public static BonusModuleViewModel BonusViewModel { get; set; }
        public static BonusModuleViewModel BonusBookViewModel { get; set; }
        public static KasseViewModel KasseViewModel { get; set; }
    }
}
