/*
 * Downloads a product's latest version text from a server address held in configuration.
 */
using System.Configuration;
using System.Net;

public static class VersionProvider
{
    public static string GetLatestVersion(int productId)
    {
        try
        {
            using (WebClient webClient = new WebClient())
            {
                // The product id is appended directly to UpdateServerAddress, so id 1 requests
                // that address followed by "1".
                return webClient.DownloadString(ConfigurationManager.AppSettings["UpdateServerAddress"] + productId.ToString());
            }
        }
        catch (WebException)
        {
            // A download failure returns an empty string instead of an exception.
            return string.Empty;
        }
    }
}
