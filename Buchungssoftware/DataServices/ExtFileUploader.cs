using System;
using System.Configuration;

namespace Buchungssoftware.DataServices
{
    /// <summary>
    /// Creates the service proxy for the client's calls. The address comes from the client's
    /// settings, the appSetting "ServiceUrl" of the program's config file (App.config); without it
    /// the proxy keeps its default.
    /// </summary>
    public class ExtFileUploader
    {
        public PelroRix Create()
        {
            var service = new PelroRix();
            // The file is read on every call, so a saved change of the address holds for the next call.
            var fileMap = new ExeConfigurationFileMap { ExeConfigFilename = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile };
            KeyValueConfigurationElement url = ConfigurationManager.OpenMappedExeConfiguration(fileMap, ConfigurationUserLevel.None).AppSettings.Settings["ServiceUrl"];
            if (url != null && !string.IsNullOrWhiteSpace(url.Value))
                service.Url = url.Value;
            return service;
        }
    }
}
