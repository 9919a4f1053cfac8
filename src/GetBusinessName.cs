using System;
using System.Configuration;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace ReceiptAppFinal
{
    class GetBusinessName
    {
        /// <summary>
        /// Looks the ABN up in the ABN register (address and guid from App.config) and returns the
        /// business name, or the ABN itself when the register has no name or cannot be reached.
        /// </summary>
        public static async Task<string> GetBSRequestAsync(string ABN)
        {
            try
            {
                string address = ConfigurationManager.AppSettings["ABNLookupAddress"];
                string guid = ConfigurationManager.AppSettings["ABNLookupGuid"];
                using (HttpClient client = new HttpClient())
                {
                    // The reply is "callback({...})"; the JSON is what stands between the brackets.
                    string reply = await client.GetStringAsync(address + "?abn=" + Uri.EscapeDataString(ABN) + "&guid=" + Uri.EscapeDataString(guid ?? "") + "&callback=callback");
                    int start = reply.IndexOf('(') + 1;
                    string businessName = (string)JObject.Parse(reply.Substring(start, reply.LastIndexOf(')') - start))["EntityName"];
                    if (!string.IsNullOrEmpty(businessName))
                        return businessName;
                }
            }
            catch (Exception) { }
            return ABN;
        }
    }
}
