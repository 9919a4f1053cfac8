using System.Threading.Tasks;

namespace ReceiptAppFinal
{
    class CollationOfExecutions
    {
        /// <summary>
        /// Call each function in the order that they need to go.
        /// </summary>
        public static async Task OrderedExecutionsAsync(string imageFilePath, TotalData[] totalData, GstData[] gstData, ReceiptData receiptData)
        {
            //Send image to MS
            int timeout = 45000;                                    //Time out after 45 Seconds
            // Starts the request at once; the delay below races it rather than cancelling it.
            var OCRRequest = MSCommunication.MakeOCRRequest(imageFilePath, receiptData);
            // After 45000 ms the request keeps running and may still write receiptData.jsonString
            // later.
            if (await Task.WhenAny(OCRRequest, Task.Delay(timeout)) == OCRRequest)
            {
                //Normal OCR request
                if (!OCRRequest.IsFaulted)
                {
                    // An error reply has no regions to search; the rejected key and the rate limit
                    // are told apart from the other errors below.
                    if (!OCRRequest.Result)
                    {
                        receiptData.sentToMS = false;
                    }

                    // Matches the rejected-key reply only when the whole text equals this exact
                    // layout, whitespace included.
                    if(receiptData.jsonString == "{\r\n     \"statusCode\":  401,\r\n     \"message\":  \"Access denied due to invalid subscription key. Make sure to provide a valid key for an active subscription.\" \r\n}")
                    {
                        receiptData.sentToMS = false;
                        receiptData.subKeyOrServerAddrBad = true;
                    }

                    //Check for rate limit exceeded status code
                    // Splitting on '.' keeps the 429 reply up to the first period, so the rest of
                    // the message may vary.
                    string[] replyParts = receiptData.jsonString.Split('.');
                    if (replyParts[0] == "{\r\n     \"statusCode\":  429,\r\n     \"message\":  \"Rate limit is exceeded")
                    {
                        receiptData.sentToMS = false;
                        receiptData.maxRateExceeded = true;
                    }
                }
                //Faulted OCR request
                else
                {
                    receiptData.sentToMS = false;
                }
            }
            else
            {
                //Timout OCR request
                if (receiptData.jsonString == null)
                {
                    // On timeout sentToMS is cleared only if no reply has arrived yet.
                    receiptData.sentToMS = false;
                }
            }

            // Searches run only when no branch above cleared sentToMS; FirstSearch may replace
            // both arrays through ref before the later steps use them.
            if(receiptData.sentToMS)
            {
                FirstSearchJsonFile.FirstSearch(ref totalData, ref gstData, receiptData);
                SecondSearchJsonFile.SecondSearch(totalData, gstData, receiptData);
                Validation.FindValidatedValues(totalData, gstData, receiptData);
            }
        }
    }
}
