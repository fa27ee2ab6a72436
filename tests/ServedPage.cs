using System;
using System.Net;

// Requests the page from the servers that test.sh starts: APP_URL is the application's root.
internal static class ServedPage
{
    public static string Get(string query = "")
    {
        using (WebClient client = new WebClient())
        {
            return client.DownloadString(Environment.GetEnvironmentVariable("APP_URL") + "IP_ApproximateCalculation.aspx" + query);
        }
    }
}
