using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ReceiptAppFinal.Tests
{
    public class PageTests : InTempFolder
    {
        static Type Opens(Form from, string handler)
        {
            from.Show();
            Type opened = OpenedPage(from.GetType(), () => Call(from, handler, null, EventArgs.Empty));
            Assert.True(from.IsDisposed);
            return opened;
        }

        [Fact]
        public void Home_page_and_property_list_buttons_open_their_pages()
        {
            Assert.Equal(typeof(ChooseImagesProcessForm), Opens(new MainPage(), "ButtonChooseImagesProcess_Click"));
            Assert.Equal(typeof(AddEditReceiptsPropertyList), Opens(new MainPage(), "ButtonAddEditReceipts_Click"));
            Assert.Equal(typeof(BackUpForm), Opens(new MainPage(), "ButtonBackUps_Click"));
            Assert.Equal(typeof(SettingsForm), Opens(new MainPage(), "ButtonInstructions_Click"));
            Assert.Equal(typeof(MainPage), Opens(new AddEditReceiptsPropertyList(), "ButtonHome_Click"));
            Assert.Equal(typeof(SettingsForm), Opens(new AddEditReceiptsPropertyList(), "ButtonInstructions_Click"));
        }

        [Fact]
        public void Settings_are_saved_read_back_and_shown_and_a_missing_file_reads_as_empty()
        {
            Assert.Equal(new string[3], SettingsForm.ReadSettings("Settings.txt"));
            SettingsForm.WriteSettings("Settings.txt", "key1", "http://127.0.0.1/ocr", "T");
            Assert.Equal(new[] { "key1", "http://127.0.0.1/ocr", "T" }, SettingsForm.ReadSettings("Settings.txt"));
            using (SettingsForm settings = new SettingsForm())
            {
                Assert.Equal("key1", Find<TextBox>(settings, "TextboxSubkey").Text);
                Assert.Equal("http://127.0.0.1/ocr", Find<TextBox>(settings, "TextBoxServerAddress").Text);
            }
        }

        [Fact]
        public void Property_list_shows_the_property_folders()
        {
            Directory.CreateDirectory("Properties/HouseA");
            Directory.CreateDirectory("Properties/Flat2");
            using (AddEditReceiptsPropertyList list = new AddEditReceiptsPropertyList())
            {
                Assert.Equal(new[] { "Flat2", "HouseA" }, Find<ListBox>(list, "ListBoxProperties").Items.Cast<string>().OrderBy(n => n));
            }
        }

        [Fact]
        public void Saving_a_back_up_copies_Properties_lists_it_and_ignores_a_second_click()
        {
            Directory.CreateDirectory("Properties/HouseA/r1");
            File.WriteAllText("Properties/HouseA/r1/ReceiptData.txt", "total*11.00");
            using (BackUpForm backUps = new BackUpForm())
            {
                Call(backUps, "ButtonSaveCurrentBackUp_Click", null, EventArgs.Empty);
                Call(backUps, "ButtonSaveCurrentBackUp_Click", null, EventArgs.Empty);

                string backUp = Assert.Single(backUps.FindBackUps());
                Assert.StartsWith("BackUpFrom ", backUp);
                Assert.Equal("total*11.00", File.ReadAllText("Back-Ups/" + backUp + "/HouseA/r1/ReceiptData.txt"));
                Assert.Equal(backUp, Find<Button>(backUps, "ButtonBackedUpProperties").Text);
            }
        }
    }
}
