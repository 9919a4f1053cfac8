using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace ReceiptAppFinal
{
    public partial class SettingsForm : Form
    {
        public SettingsForm()
        {
            InitializeComponent();

            //Set textboxes to the settings saved on the file
            TextboxSubkey.Text = ReadSettings("Settings.txt")[0];
            // Each call rereads the file; a missing or unreadable file leaves both entries null,
            // which the text boxes show as empty.
            TextBoxServerAddress.Text = ReadSettings("Settings.txt")[1];
        }

        /// <summary>
        /// Button Functions
        /// </summary>

        //Move to MainPage Form
        private void ButtonHome_Click(object sender, EventArgs e)
        {
            // Always stores "T" as the third value, so saving from this page marks the settings as
            // updated. When the file cannot be written the page stays open with the typed values.
            if (!WriteSettings("Settings.txt", TextboxSubkey.Text, TextBoxServerAddress.Text, "T")) //Update Settings.txt
            {
                MessageBox.Show("Your settings could not be saved to Settings.txt, please check that the file can be written and press HOME again.");
                return;
            }
            this.Hide();

            MainPage mainPage = new MainPage();
            mainPage.Location = new Point(this.Left, this.Top);
            mainPage.Size = Size;
            // Blocks until the main page closes; only then is this hidden form disposed.
            mainPage.ShowDialog();

            this.Dispose();
            this.Close();
        }

        /// <summary>
        /// Methods
        /// </summary>

        //Create and/or write settigns to settings.txt; returns false when the file cannot be written
        public static bool WriteSettings(string filePath, string subKey, string serverAddress, string UpdatedSettings)
        {
            try{
                // Each line is "name*value"; ReadSettings keeps only the part after the first '*',
                // so a '*' inside the key or address is cut off on reading.
                string[] linesToWrite = { "subKey*" + subKey, "serverAddress*" + serverAddress, "UpdatedSettings*" + UpdatedSettings };
                using (StreamWriter writer = new StreamWriter(filePath)){
                    foreach (string line in linesToWrite){
                        writer.WriteLine(line);
                    }
                }
                return true;
            }catch (Exception){ return false; }
        }

        //Read from existing settings.txt
        public static string[] ReadSettings(string filePath)
        {
            // Entries are positional: 0 key, 1 address, 2 updated flag; missing lines stay null.
            string[] settings = new string[3];
            try{
                string line;
                int index = 0;
                using (StreamReader file = new StreamReader(filePath)){
                    while ((line = file.ReadLine()) != null){
                        string[] lineSplit = line.Split('*');
                        // A line without '*' or a fourth line throws, and the catch returns
                        // whatever was filled so far.
                        settings[index] = lineSplit[1];
                        index++;
                    }
                    file.Close();
                }
            }catch (Exception){}
            return settings;
        }

        /// <summary>
        /// Labels
        /// </summary>
        private void LabelLinkText_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start(LabelLinkText.Text);
        }
    }
}
