/*
 * Runs image processing in ChooseImagesProcessForm end to end against a FakeServer that answers
 * OCR and business-name requests. xUnit builds a new instance for every test, so the constructor
 * prepares two image files, the settings and the property HouseA each time. Dispose then tears
 * down the form, the server and the base in that order.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace ReceiptAppFinal.Tests
{
    public class ProcessingTests : InTempFolder
    {
        readonly FakeServer server = new FakeServer();
        readonly ChooseImagesProcessForm form = new ChooseImagesProcessForm();

        public ProcessingTests()
        {
            File.WriteAllBytes(Receipt, new byte[] { 1, 2, 3 });
            File.WriteAllBytes("second.jpg", new byte[] { 4, 5, 6 });
            SettingsForm.WriteSettings("Settings.txt", "key1", server.Address, "T");
            server.Body = OcrReply(ReceiptLines);
            form.AddProperty("HouseA");
        }

        /// <summary>
        /// The form is disposed before the server it may still be calling, and base.Dispose runs
        /// last.
        /// </summary>
        public override void Dispose()
        {
            form.Dispose();
            server.Dispose();
            base.Dispose();
        }

        /// <summary>
        /// Reads the private imagesSaved field by reflection. It holds the images left after a stop
        /// and is null once nothing is pending.
        /// </summary>
        string[] ImagesSaved
        {
            get { return (string[])typeof(ChooseImagesProcessForm).GetField("imagesSaved", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form); }
        }

        [Fact]
        public void Processing_an_image_files_a_receipt_under_the_property_with_the_business_name()
        {
            // The business-name reply is JSON wrapped in a callback call. Its EntityName replaces
            // the ABN in the saved receipt.
            server.AbnBody = "callback({\"Abn\":\"51824753556\",\"EntityName\":\"CORNER STORE PTY LTD\",\"Message\":\"\"})";
            form.Show();
            // The arguments are the image list, the index of the image to start from and the
            // property name. A true result means the receipt was filed.
            Assert.True(Wait((Task<bool>)Call(form, "ProcessOfGettingAssigningReceiptValues", new[] { Receipt }, 0, "HouseA")));
            string receipt = Assert.Single(Directory.GetDirectories("Properties/HouseA"));
            Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(receipt + "/receiptImage.jpg"));
            Assert.Equal(new[] { "total*11.00", "gst*1.00", "date*14/12/2026", "ABN*CORNER STORE PTY LTD", "description*", "edited*No" },
                File.ReadAllLines(receipt + "/ReceiptData.txt"));
            // The lookup sends the ABN, a guid and the callback name as its query.
            Assert.Equal("?abn=51824753556&guid=test-guid&callback=callback", server.LastQuery);
            Assert.Equal("100% Done", Find<Label>(form, "LabelPercentageComplete").Text);
        }

        [Fact]
        public void An_ABN_the_register_has_no_name_for_is_kept()
        {
            // With no business-name reply set, the lookup returns the ABN unchanged.
            Assert.Equal("51824753556", Wait(GetBusinessName.GetBSRequestAsync("51824753556")));
        }

        [Fact]
        public void A_rate_limit_keeps_the_images_left_and_the_next_click_resumes_with_them()
        {
            // The first image gets a good OCR reply and the second a rate-limit reply. One receipt
            // is filed and second.jpg is kept for later.
            server.Replies.Enqueue(OcrReply(ReceiptLines));
            server.Replies.Enqueue(RateLimited);
            form.Show();
            Call(form, "ProcessingImages", new[] { Receipt, "second.jpg" }, "HouseA");
            // Processing continues through the message loop, so messages are pumped until the
            // images are saved and the file button is enabled again.
            PumpUntil(() => ImagesSaved != null && form.ButtonFileExplorerImages.Enabled);

            Assert.Equal(new[] { "second.jpg" }, ImagesSaved);
            Assert.Single(Directory.GetDirectories("Properties/HouseA"));
            Assert.True(Find<Button>(form, "ButtonResetReceiptProcess").Visible);
            Assert.StartsWith("You have exceeded the max amount", Find<Label>(form, "LabelLog").Text);

            // Resuming sends only the saved second.jpg. Success clears imagesSaved, adds the
            // second receipt and hides the reset button.
            form.LoopProcessingOfImages();
            PumpUntil(() => ImagesSaved == null && Directory.GetDirectories("Properties/HouseA").Length == 2
                && Find<Label>(form, "LabelLog").Text == "Receipt image/s Processed.");
            Assert.False(Find<Button>(form, "ButtonResetReceiptProcess").Visible);
        }

        [Fact]
        public void Sixteen_properties_stop_processing_with_a_message_and_the_page_can_still_be_left()
        {
            // HouseA plus fifteen more gives sixteen properties, which is the limit.
            for (int i = 1; i < 16; i++)
                form.AddProperty("Flat" + i);
            form.Show();
            Call(form, "ButtonFileExplorerImages_Click", null, EventArgs.Empty);
            Assert.StartsWith("Operation canceled, you have reached the maximum amount of Properties.", Find<Label>(form, "LabelLog").Text);
            // The cancelled run must leave the navigation buttons enabled.
            Assert.True(Find<Button>(form, "ButtonHome").Enabled);
            Assert.True(Find<Button>(form, "ButtonInstructions").Enabled);
            Assert.True(form.ButtonFileExplorerImages.Enabled);
        }

        [Fact]
        public void A_rejected_key_opens_the_settings_page()
        {
            // A 401 reply marks the key or address as bad, which sends the user to settings.
            server.Status = 401;
            server.Body = Rejected;
            Task<bool> processed = null;
            EventHandler start = null;
            // The handler removes itself first, so processing starts only on the first idle.
            start = (s, e) =>
            {
                Application.Idle -= start;
                processed = (Task<bool>)Call(form, "ProcessOfGettingAssigningReceiptValues", new[] { Receipt }, 0, "HouseA");
            };
            // The processing page is a dialog of the home page, as when the program runs. Processing starts once
            // the dialog's own loop waits for input, as after a click: Mono raises Shown before that loop is set up.
            Application.Idle += start;
            Assert.Equal(typeof(SettingsForm), OpenedPage(typeof(ChooseImagesProcessForm), () => form.ShowDialog()));
            // The run reports failure and files no receipt folder.
            Assert.False(Wait(processed));
            Assert.Empty(Directory.GetDirectories("Properties/HouseA"));
        }
    }
}
