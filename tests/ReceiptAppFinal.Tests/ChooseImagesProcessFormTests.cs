/*
 * Calls the receipt and property-name helpers of ChooseImagesProcessForm directly, without showing
 * the form. All paths are relative to the test's working folder.
 */
using System.IO;
using Xunit;

namespace ReceiptAppFinal.Tests
{
    public class ChooseImagesProcessFormTests : InTempFolder
    {
        [Fact]
        public void CreateReceipt_copies_the_image_or_writes_an_empty_ReceiptData_file()
        {
            File.WriteAllBytes(Receipt, new byte[] { 1, 2, 3 });
            using (ChooseImagesProcessForm form = new ChooseImagesProcessForm())
            {
                // CreateReceipt makes a new receipt folder under the given property folder,
                // returns that folder's name, and copies the image there as receiptImage.jpg.
                string withImage = form.CreateReceipt("Properties/HouseA", Receipt);
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes("Properties/HouseA/" + withImage + "/receiptImage.jpg"));

                // With a null image, the receipt gets a ReceiptData.txt whose keys have empty
                // values after the '*' separator, with edited set to No.
                string withoutImage = form.CreateReceipt("Properties/HouseA", null);
                Assert.Equal(new[] { "total*", "gst*", "date*", "ABN*", "description*", "edited*No" },
                    File.ReadAllLines("Properties/HouseA/" + withoutImage + "/ReceiptData.txt"));
                // Two receipts in the same property must get different folder names.
                Assert.NotEqual(withImage, withoutImage);
            }
        }

        [Fact]
        public void Property_names_are_checked_added_and_found()
        {
            using (ChooseImagesProcessForm form = new ChooseImagesProcessForm())
            {
                // An empty string means the name is valid, and spaces are accepted.
                Assert.Equal("", form.CheckIfPropertyNameValid("House 12"));
                // Each bad character is listed after a space, in input order: here '-' then '/'.
                Assert.Equal("Any special characters are invalid, please only use letters or numbers.\nInvalid charaters:  - /",
                    form.CheckIfPropertyNameValid("a-b/c"));
                // 100 characters is already too long, so the longest valid name has 99.
                Assert.Equal("The Length of your Property name must be shorter than 100 characters.", form.CheckIfPropertyNameValid(new string('a', 100)));
                // When both rules fail, the length message comes first, then a newline.
                Assert.StartsWith("The Length of your Property name must be shorter than 100 characters.\nAny special characters",
                    form.CheckIfPropertyNameValid(new string('a', 100) + "!"));

                // A bare "-F" or "-T" suffix with nothing before it counts as no name.
                Assert.True(form.CheckIfNoNameWasGiven("-F"));
                Assert.True(form.CheckIfNoNameWasGiven("-T"));
                Assert.False(form.CheckIfNoNameWasGiven("House-F"));

                // No properties exist yet, so the list is empty until AddProperty creates a
                // folder.
                Assert.Empty(form.FindProperties());
                form.AddProperty("House12");
                Assert.Equal(new[] { "House12" }, form.FindProperties());
            }
        }
    }
}
