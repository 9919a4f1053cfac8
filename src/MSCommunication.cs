using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;

namespace ReceiptAppFinal
{
    class MSCommunication
    {
        /// <summary>
        /// Sends the image to the OCR server address saved in Settings.txt with the saved key, and
        /// keeps the reply's text as it came in receiptData.jsonString. Returns false for an error reply;
        /// a failed request faults the task.
        /// </summary>
        public static async Task<bool> MakeOCRRequest(string imageFilePath, ReceiptData receiptData)
        {
            string[] settings = SettingsForm.ReadSettings("Settings.txt");
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("Ocp-Apim-Subscription-Key", settings[0]);
                using (ByteArrayContent content = new ByteArrayContent(File.ReadAllBytes(imageFilePath)))
                {
                    content.Headers.ContentType = new MediaTypeHeaderValue("application/octet-stream");
                    HttpResponseMessage response = await client.PostAsync(settings[1], content);
                    receiptData.jsonString = await response.Content.ReadAsStringAsync();
                    return response.IsSuccessStatusCode;
                }
            }
        }
    }
}
