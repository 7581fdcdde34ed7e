using System.Configuration;

namespace Buchungssoftware.DataServices
{
    /// <summary>
    /// Creates the service proxy for the client's calls. The address comes from the client's
    /// settings, the appSetting "ServiceUrl" in App.config; without it the proxy keeps its default.
    /// </summary>
    public class ExtFileUploader
    {
        public PelroRix Create()
        {
            var service = new PelroRix();
            string url = ConfigurationManager.AppSettings["ServiceUrl"];
            if (!string.IsNullOrWhiteSpace(url))
                service.Url = url;
            return service;
        }
    }
}
