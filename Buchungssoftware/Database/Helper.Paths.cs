/*
 * Defines the file locations and Entity Framework connection strings that Helper uses: the user
 * and data SQLite databases, the Excel import templates and the receipt folder. Most of them sit
 * under the directory returned by GetDefaultSpeicherOffline. Static fields are initialized in the
 * order they appear in this file, so the database paths are set before the connection strings that
 * embed them.
 */
namespace Buchungssoftware.Database
{
    public partial class Helper
    {
        static string ImportDbPathData = $@"C:\Programme\BrilaLia\SC-Cash\sc_handy.fdb";
        static string DbPathUser = $@"{GetDefaultSpeicherOffline()}\sc_user.fdb";
        public static string DbPathData = $@"{GetDefaultSpeicherOffline()}\{GetDatabaseName()}";

        static string DbPathSchablone1 = $@"{GetDefaultSpeicherOffline()}\Schablone-Kundenimport.xls";
        static string DbPathSchablone2 = $@"{GetDefaultSpeicherOffline()}\Schablone-Kundenimport.xlsx";

        public static string BelegeTarget = $@"{GetDefaultSpeicherOffline()}\Belege\";

        /// <summary>
        /// This is an Entity Framework metadata connection string that points at the embedded
        /// DatenModel mapping resources and uses the SQLite provider on DbPathData.
        /// </summary>
        static string ConnStringData = $"metadata=res://*/DatenModel.csdl|res://*/DatenModel.ssdl|res://*/DatenModel.msl;provider=System.Data.SQLite;provider connection string=data source={DbPathData};";
        readonly static string ConnString = $"metadata=res://*/UserModel.csdl|res://*/UserModel.ssdl|res://*/UserModel.msl;provider=System.Data.SQLite;provider connection string=data source={DbPathUser};";
    }
}
