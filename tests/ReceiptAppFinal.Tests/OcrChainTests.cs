/*
 * Runs CollationOfExecutions.OrderedExecutionsAsync against a local FakeServer and checks what
 * ReceiptData records for a good reply and for each failure. Every run rewrites Settings.txt, so
 * the key and the address of the current server are always the ones in use.
 */
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

namespace ReceiptAppFinal.Tests
{
    public class OcrChainTests : InTempFolder
    {
        public OcrChainTests()
        {
            File.WriteAllBytes(Receipt, new byte[] { 1, 2, 3 });
        }

        /// <summary>
        /// Empty TotalData and GstData arrays are passed in, so only the OCR reply supplies values.
        /// Wait blocks until the chain finishes.
        /// </summary>
        static ReceiptData Run(string address)
        {
            SettingsForm.WriteSettings("Settings.txt", "key1", address, "T");
            ReceiptData receiptData = new ReceiptData();
            Wait(CollationOfExecutions.OrderedExecutionsAsync(Receipt, new TotalData[0], new GstData[0], receiptData));
            return receiptData;
        }

        [Fact]
        public void An_OCR_reply_gives_the_total_GST_date_and_ABN()
        {
            using (FakeServer server = new FakeServer())
            {
                // The expected total, GST, date and ABN below all come from the lines in
                // ReceiptLines.
                server.Body = OcrReply(ReceiptLines);
                ReceiptData receiptData = Run(server.Address);

                // The subscription key from the settings file reaches the server unchanged.
                Assert.Equal("key1", server.LastKey);
                Assert.True(receiptData.sentToMS);
                Assert.Equal("11.00", receiptData.totalValueFinal);
                Assert.Equal("1.00", receiptData.gstValueFinal);
                Assert.Equal("14/12/2026", receiptData.dateFinal);
                Assert.Equal("51824753556", receiptData.ABNValue);
            }
        }

        [Fact]
        public void A_rejected_key_a_rate_limit_an_error_reply_and_an_unreachable_server_stop_the_searches()
        {
            using (FakeServer server = new FakeServer())
            {
                // A 401 reply sets only subKeyOrServerAddrBad, and a 429 reply sets only
                // maxRateExceeded.
                server.Status = 401;
                server.Body = Rejected;
                ReceiptData rejected = Run(server.Address);
                Assert.False(rejected.sentToMS);
                Assert.True(rejected.subKeyOrServerAddrBad);
                Assert.False(rejected.maxRateExceeded);

                server.Status = 429;
                server.Body = RateLimited;
                ReceiptData limited = Run(server.Address);
                Assert.False(limited.sentToMS);
                Assert.True(limited.maxRateExceeded);
                Assert.False(limited.subKeyOrServerAddrBad);

                // Any other error reply, such as an image the service cannot read, is a failed request.
                server.Status = 400;
                server.Body = "{\"code\": \"InvalidImage\", \"message\": \"The image could not be read.\"}";
                // Any other error status sets neither flag, but sentToMS still stays false.
                ReceiptData unreadable = Run(server.Address);
                Assert.False(unreadable.sentToMS);
                Assert.False(unreadable.subKeyOrServerAddrBad);
                Assert.False(unreadable.maxRateExceeded);
            }

            // Binding to port 0 lets the system pick a free port. Stopping the listener frees that
            // port again, so nothing answers there.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            ReceiptData unreachable = Run("http://127.0.0.1:" + port + "/vision/v2.0/ocr");
            Assert.False(unreachable.sentToMS);
            Assert.False(unreachable.subKeyOrServerAddrBad);
            Assert.False(unreachable.maxRateExceeded);
            // A request that never connects leaves every search result unset, such as the total
            // staying null.
            Assert.Null(unreachable.totalValueFinal);
        }
    }
}
