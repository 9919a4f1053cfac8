/*
 * Drives the forms' private click handlers through Call and checks which page each one opens. The
 * tests also cover settings, the property list and back-ups on disk. OpenedPage captures the type
 * of form a call opens, so a navigation or message box can be checked without a user.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ReceiptAppFinal.Tests
{
    public class PageTests : InTempFolder
    {
        /// <summary>
        /// Shows the form, runs the named handler and returns the type of page it opened. It also
        /// requires that the starting form was disposed, as every page switch here does.
        /// </summary>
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
            // Each home-page button maps to one page, and the property list leads back home or to
            // settings.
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
            // A missing settings file reads as three nulls rather than throwing.
            Assert.Equal(new string[3], SettingsForm.ReadSettings("Settings.txt"));
            SettingsForm.WriteSettings("Settings.txt", "key1", "http://127.0.0.1/ocr", "T");
            // The values read back in the order written: key, server address, then the third
            // value.
            Assert.Equal(new[] { "key1", "http://127.0.0.1/ocr", "T" }, SettingsForm.ReadSettings("Settings.txt"));
            using (SettingsForm settings = new SettingsForm())
            {
                // A new SettingsForm fills its text boxes from the file at construction time.
                Assert.Equal("key1", Find<TextBox>(settings, "TextboxSubkey").Text);
                Assert.Equal("http://127.0.0.1/ocr", Find<TextBox>(settings, "TextBoxServerAddress").Text);

                // A settings file that cannot be written keeps the page open, with a message.
                File.Delete("Settings.txt");
                // A directory with the file's name makes the next settings write fail.
                Directory.CreateDirectory("Settings.txt");
                settings.Show();
                Assert.Equal("MessageBoxForm", OpenedPage(typeof(SettingsForm), () => Call(settings, "ButtonHome_Click", null, EventArgs.Empty)).Name);
                Assert.False(settings.IsDisposed);
            }
        }

        [Fact]
        public void Property_list_shows_the_property_folders()
        {
            Directory.CreateDirectory("Properties/HouseA");
            Directory.CreateDirectory("Properties/Flat2");
            using (AddEditReceiptsPropertyList list = new AddEditReceiptsPropertyList())
            {
                // The list order is not fixed, so names are sorted before comparing.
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
                // The second click comes straight after the first, and it must not make a second
                // back-up.
                Call(backUps, "ButtonSaveCurrentBackUp_Click", null, EventArgs.Empty);
                Call(backUps, "ButtonSaveCurrentBackUp_Click", null, EventArgs.Empty);

                string backUp = Assert.Single(backUps.FindBackUps());
                Assert.StartsWith("BackUpFrom ", backUp);
                // A back-up copies the whole Properties tree into its own folder under Back-Ups.
                Assert.Equal("total*11.00", File.ReadAllText("Back-Ups/" + backUp + "/HouseA/r1/ReceiptData.txt"));
                // After saving, the button shows the new back-up's name.
                Assert.Equal(backUp, Find<Button>(backUps, "ButtonBackedUpProperties").Text);
            }
        }

        [Fact]
        public void Loading_a_back_up_replaces_Properties_after_backing_them_up_but_not_past_sixteen_back_ups()
        {
            Directory.CreateDirectory("Properties/HouseA");
            // This creates fifteen back-ups, numbered 10 to 24, one short of the limit.
            for (int i = 10; i < 25; i++)
                Directory.CreateDirectory("Back-Ups/BackUpFrom 01.01.2026 10-00-" + i + "/Flat" + i);

            // Answering Yes to the offer backs up the current properties first.
            Assert.Equal(typeof(AddEditReceiptsPropertyList),
                OpenedPage(typeof(BackUpForm), () => Call(new BackUpForm(), "ToggleGoOrDeleteBackUps", "BackUpFrom 01.01.2026 10-00-10")));
            // Loading replaces the property folders instead of merging them, so HouseA is gone.
            Assert.Equal(new[] { "Flat10" }, Directory.GetDirectories("Properties").Select(Path.GetFileName));
            string[] backUps = Directory.GetDirectories("Back-Ups");
            // The fifteen older back-ups plus the one made before loading give sixteen, and the
            // new one holds HouseA.
            Assert.Equal(16, backUps.Length);
            Assert.Contains(backUps, b => Directory.Exists(b + "/HouseA"));

            // At sixteen back-ups, Yes cancels the load with a message.
            Assert.Equal("MessageBoxForm",
                OpenedPage(typeof(BackUpForm), () => Call(new BackUpForm(), "ToggleGoOrDeleteBackUps", "BackUpFrom 01.01.2026 10-00-11")).Name);
            // At the limit no back-up is added and the properties stay as the last load left them.
            Assert.Equal(16, Directory.GetDirectories("Back-Ups").Length);
            Assert.Equal(new[] { "Flat10" }, Directory.GetDirectories("Properties").Select(Path.GetFileName));
        }
    }
}
