using System.Configuration;

namespace PelroRix
{
    public static partial class AccessLib
    {
        /// <summary>The mail server from web.config (SmtpHost), else the host the code names.</summary>
        internal static string SmtpHost(string host) => ConfigurationManager.AppSettings["SmtpHost"] ?? host;

        /// <summary>The mail server's port from web.config (SmtpPort), else 25.</summary>
        internal static int SmtpPort => int.TryParse(ConfigurationManager.AppSettings["SmtpPort"], out var port) ? port : 25;

        /// <summary>A mail account with its password from web.config (SmtpPassword.&lt;account&gt;).</summary>
        internal static System.Net.NetworkCredential SmtpCredentials(string account) =>
            new System.Net.NetworkCredential(account, ConfigurationManager.AppSettings["SmtpPassword." + account]);

        /// <summary>A folder from web.config (AnimationsFolder, UpdatesStorageFolder), else the folder the code names.</summary>
        internal static string Folder(string key, string folder) => ConfigurationManager.AppSettings[key] ?? folder;
    }
}
