using System;
using System.Net;

namespace pdwinui
{
    // The print manager whose GCHandle a print component holds in its slot at 112.
    public class PD_PrintMgr
    {
    }

    public static class PD_WinTools
    {
        // The gateway's send address is a setting: this environment variable, or the public
        // gateway's HTTP API address.
        public const string SmsGatewaySetting = "PD_SMS_GATEWAY";

        // Sends 'text' to 'telephoneNumber' through the SMS gateway's HTTP API and returns the
        // gateway's answer ("ID: ..." or "ERR: ..."), or null when the gateway cannot be reached.
        public static string sendSMS(string user, string password, string api_id, string telephoneNumber, string text)
        {
            string address = Environment.GetEnvironmentVariable(SmsGatewaySetting);

            if (string.IsNullOrEmpty(address))
            {
                address = "https://api.clickatell.com/http/sendmsg";
            }

            string query = "?user=" + Uri.EscapeDataString(user) + "&password=" + Uri.EscapeDataString(password)
                + "&api_id=" + Uri.EscapeDataString(api_id) + "&to=" + Uri.EscapeDataString(telephoneNumber)
                + "&text=" + Uri.EscapeDataString(text);

            try
            {
                using (WebClient client = new WebClient())
                {
                    return client.DownloadString(address + query);
                }
            }
            catch (WebException)
            {
                return null;
            }
        }
    }
}
