/*
 * Lists saved copies of the "Properties" folder as up to 16 buttons, each labelled with the name
 * of one subfolder of "Back-Ups", and lets the user save, restore or delete such copies. Saving
 * copies "Properties" into a new folder named from the current time. Clicking a copy's button
 * either restores it or, while deleteActivated is set by the delete button, removes it after a
 * confirmation prompt. After every save or delete, HideButtonBackUps must run before
 * DisplayingButtonBackUps so that a shorter folder list leaves no stale buttons visible. The save
 * button is disabled once 16 copies exist, and FreeToClick with a 5-second timer ignores repeated
 * save clicks.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ReceiptAppFinal
{
    public partial class BackUpForm : Form
    {

        /// <summary>
        /// Cleared on an accepted save click and set back by OnTimedEvent 5 seconds later; save
        /// clicks in between do nothing.
        /// </summary>
        private bool FreeToClick = true;
        /// <summary>
        /// True while delete mode is on. ButtonRemoveBackUp_Click sets it and clears it again, and
        /// ToggleGoOrDeleteBackUps reads it and clears it after the confirmation prompt.
        /// </summary>
        public bool deleteActivated = false;
        //*********************************************************************************************************************************
        public BackUpForm()
        {
            // Must run first, because DisplayingButtonBackUps writes the Text of the button fields
            // that this call creates.
            InitializeComponent();
            //gets all the back ups that have been saved when program first loads
            DisplayingButtonBackUps();
            // Directory.GetDirectories throws DirectoryNotFoundException for a missing folder, so
            // the folder is created before it is counted.
            CreateDir("Back-Ups");
            // Exactly 16 folders disables saving. DisplayingButtonBackUps applies the same rule,
            // so this repeats its check after the folder exists.
            if (Directory.GetDirectories(@"Back-Ups/").Length == 16)
            {
                ButtonSaveCurrentBackUp.Enabled = false;
            }
        }
        //********************************************************************
        //create back-up save option for continuity

        public void CreateDir(string dir)
        {
            // The relative name is resolved against the process's current working directory, so
            // every "Back-Ups" and "Properties" path in this form depends on it.
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
        }
        //*******************************************************************

        public void TimerForSaveButton()
        {
            // Fires once after 5000 ms (5 seconds). Each allowed save click starts its own timer,
            // which OnTimedEvent disposes.
            System.Timers.Timer SaveButtonTimer = new System.Timers.Timer(5000);
            // With AutoReset off, Elapsed fires once, and the handler then disposes the timer.
            SaveButtonTimer.AutoReset = false;
            SaveButtonTimer.Elapsed += OnTimedEvent;
            SaveButtonTimer.Start();
        }
        //**********************************************************************
        // double click saveing problem

        //timer event to release the clicking again

        private void OnTimedEvent(object source, System.Timers.ElapsedEventArgs e)
        {
            // A System.Timers.Timer without a synchronizing object raises Elapsed on a thread-pool
            // thread, so this handler only sets the flag and touches no controls.
            FreeToClick = true;
            ((System.Timers.Timer)source).Dispose();
        }

        /// <summary>
        /// A click within 5 seconds of the last accepted one skips the whole body, so no second
        /// folder is created.
        /// </summary>
        private void ButtonSaveCurrentBackUp_Click(object sender, EventArgs e)
        {
           
            if (FreeToClick)
            {
                // The timer starts before the copy, so the 5 seconds count from the click, not
                // from the end of copying.
                TimerForSaveButton();
                FreeToClick = false;
                
                // Runs before the button refresh, so the new folder is already on disk when
                // FindBackUps lists the folders.
                BackUpCurrentProperties();

                // Hiding all buttons first clears any button that no longer has a folder behind
                // it.
                HideButtonBackUps();
                DisplayingButtonBackUps();
            }
        }

        /// <summary>
        /// Copies the whole "Properties" tree into a new subfolder of "Back-Ups" whose name is
        /// built from the current time.
        /// </summary>
        private void BackUpCurrentProperties()
        {
            //creates a string containing the date and time of back-up
            string time = DateTime.Now.ToString();

            // DateTime.ToString uses the current culture's format, which can contain slashes and
            // colons. Windows does not allow those characters in folder names, so they are swapped
            // for dots and dashes.
            time = time.Replace('/', '.');
            time = time.Replace(':', '-');
            //creats the back-ups directory and then copies the properties into it
            CreateDir("Back-Ups");

            // This folder name becomes a button's text and is later joined to "Back-Ups/" to find
            // the folder again. Two saves in the same second give the same name, and copying onto
            // existing files then throws.
            string dir = @"Back-Ups/BackUpFrom " + time;
            // Ensures the source exists, so a first save copies an empty folder instead of
            // throwing in DirectoryCopy.
            CreateDir(@"Properties");
            DirectoryCopy(@"Properties", dir, true);
        }

        /// <summary>
        /// Recursively copies the files of sourceDirName into destDirName, creating destDirName if
        /// needed. With copySubDirs set, it repeats the copy for each subfolder under the same
        /// name.
        /// </summary>
        private static void DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs)
        {
            // Get the subdirectories for the specified directory.
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);

            // A missing source is reported by throwing, and nothing is created at the destination.
            if (!dir.Exists)
            {
                throw new DirectoryNotFoundException(
                    "Source directory does not exist or could not be found: "
                    + sourceDirName);
            }

            // The subfolder list is read before the destination is created or filled.
            DirectoryInfo[] dirs = dir.GetDirectories();
            // If the destination directory doesn't exist, create it. 
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }

            // Get the files in the directory and copy them to the new location.
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                string temppath = Path.Combine(destDirName, file.Name);
                // With overwrite set to false, CopyTo throws an IOException if a file of that name
                // already exists, so the destination must be new or empty.
                file.CopyTo(temppath, false);
            }

            // If copying subdirectories, copy them and their contents to new location. 
            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    // Each level recurses with the same flag, so the depth of recursion equals the
                    // nesting depth of the source tree.
                    DirectoryCopy(subdir.FullName, temppath, copySubDirs);
                }
            }
        }

        /// <summary>
        /// Toggles delete mode. The first click turns the header and footer panels red, shows the
        /// hint label and relabels this button "Cancel"; the next click restores them.
        /// </summary>
        private void ButtonRemoveBackUp_Click(object sender, EventArgs e)
        {
            if (!deleteActivated)
            {
                panel1.BackColor = Color.Red;
                panel2.BackColor = Color.Red;
                TextDeleteDiscription.Visible = true;

                ButtonRemoveBackUp.BackColor = Color.Gray;
                ButtonRemoveBackUp.Text = "Cancel";

                CreateDir("Back-Ups");
                // Below 16 folders, saving is disabled while delete mode is on; at 16 it is
                // already disabled. Either way no save can happen in delete mode.
                if (Directory.GetDirectories(@"Back-Ups/").Length != 16)
                {
                    ButtonSaveCurrentBackUp.Enabled = false;
                }
                deleteActivated = true;
            }
            else
            {
                CreateDir("Back-Ups");
                // On cancel, saving is enabled again only below the 16-folder limit.
                if (Directory.GetDirectories(@"Back-Ups/").Length != 16)
                {
                    ButtonSaveCurrentBackUp.Enabled = true;
                }
                panel1.BackColor = Color.Black;
                panel2.BackColor = Color.Black;
                TextDeleteDiscription.Visible = false;

                ButtonRemoveBackUp.BackColor = Color.Red;
                ButtonRemoveBackUp.Text = "Delete Back-Up";
                deleteActivated = false;
            }

        }

        /// <summary>
        /// buttonText is the folder name shown on the clicked button. In delete mode the folder is
        /// deleted after confirmation; otherwise it is restored.
        /// </summary>
        private void ToggleGoOrDeleteBackUps(string buttonText)
        {
            if (deleteActivated)
            {
                
                // A Yes/No box has no Cancel choice, so one of the two branches below always runs.
                DialogResult dialogResult = MessageBox.Show("ARE YOU SURE YOU WANT TO DELETE THIS BACK-UP", "Caution", MessageBoxButtons.YesNo);
                if (dialogResult == DialogResult.Yes)
                {
                    panel1.BackColor = Color.Black;
                    panel2.BackColor = Color.Black;
                    TextDeleteDiscription.Visible = false;
                    ButtonRemoveBackUp.BackColor = Color.Red;
                    ButtonRemoveBackUp.Text = "Delete Back-Up";
                    deleteActivated = false;

                    // The existence check skips deletion when the folder has already gone from
                    // disk, and the buttons are still refreshed.
                    if (Directory.Exists(@"Back-Ups/" + buttonText))
                    {
                        // The recursive flag deletes the folder even when it still holds files and
                        // subfolders.
                        Directory.Delete(@"Back-Ups/" + buttonText, true);
                    }

                    // Example: with 5 folders, deleting one leaves 4. DisplayingButtonBackUps then
                    // fills only the first four buttons, so the fifth must already be hidden by
                    // this call.
                    HideButtonBackUps();
                    DisplayingButtonBackUps();


                }
                else if (dialogResult == DialogResult.No)
                {
                    panel1.BackColor = Color.Black;
                    panel2.BackColor = Color.Black;
                    TextDeleteDiscription.Visible = false;
                    ButtonRemoveBackUp.BackColor = Color.Red;
                    ButtonRemoveBackUp.Text = "Delete Back-Up";
                    deleteActivated = false;
                }
                //checker to not reactivate save button to prevent going past limit
                CreateDir("Back-Ups");
                // Runs after both Yes and No, so the save button disabled on entering delete mode
                // is enabled again whenever fewer than 16 folders remain.
                if (Directory.GetDirectories(@"Back-Ups/").Length != 16)
                {
                    ButtonSaveCurrentBackUp.Enabled = true;
                }
            }
            else
            {
                // Outside delete mode, a click restores the chosen copy.
                GoToPropertiesViewForm(buttonText);
            }
        }
        private void GoToPropertiesViewForm(string buttonText)
        {
            // Answering Yes first saves the current "Properties" as a new copy, unless the 16
            // limit stops the whole restore.
            DialogResult dialogResult = MessageBox.Show("Do you want to create a Back-Up of the current properties?", "Back-Up", MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                // At the 16 limit no back-up is made, and the load is canceled so the current
                // properties are not replaced without one.
                if (Directory.GetDirectories(@"Back-Ups/").Length >= 16)
                {
                    MessageBox.Show("Operation canceled, you have reached the maximum amount of Back-Ups.\nPlease delete a Back-Up before backing up the current properties.");
                    return;
                }
                // The copy is taken before "Properties" is deleted below, so the state being
                // replaced is kept.
                BackUpCurrentProperties();
            }

            //copies the chosen directory into the properties and directs user to receipt properties
            CreateDir("Properties");
            // Clears the current properties so that files missing from the chosen back-up do not
            // linger. DirectoryCopy recreates the folder and refuses to overwrite files, so it
            // needs an empty target.
            Directory.Delete(@"Properties/", true);
            // If this folder no longer exists, DirectoryCopy throws after "Properties" has already
            // been deleted.
            string copyTo = @"Back-Ups/" + buttonText;
            // DirectoryCopy recreates "Properties" and copies the chosen folder into it,
            // subfolders included.
            DirectoryCopy(copyTo, @"Properties/", true);

            // The next form takes this form's position and size so that it appears in the same
            // place. ShowDialog blocks until that form closes, and this form is then closed.
            this.Hide();
            AddEditReceiptsPropertyList propertyList = new AddEditReceiptsPropertyList();
            propertyList.Location = new Point(this.Left, this.Top);
            propertyList.Size = this.Size;
            propertyList.ShowDialog();

            this.Close();
        }

        /// <summary>
        /// Hides all 16 buttons so that DisplayingButtonBackUps can show only as many as there are
        /// folders.
        /// </summary>
        private void HideButtonBackUps()
        {
            ButtonBackedUpProperties.Hide();
            ButtonBackedUpProperties2.Hide();
            ButtonBackedUpProperties3.Hide();
            ButtonBackedUpProperties4.Hide();
            ButtonBackedUpProperties5.Hide();
            ButtonBackedUpProperties6.Hide();
            ButtonBackedUpProperties7.Hide();
            ButtonBackedUpProperties8.Hide();
            ButtonBackedUpProperties9.Hide();
            ButtonBackedUpProperties10.Hide();
            ButtonBackedUpProperties11.Hide();
            ButtonBackedUpProperties12.Hide();
            ButtonBackedUpProperties13.Hide();
            ButtonBackedUpProperties14.Hide();
            ButtonBackedUpProperties15.Hide();
            ButtonBackedUpProperties16.Hide();
        }

        /// <summary>
        /// Returns the bare names of the subfolders of "Back-Ups" in the order GetDirectories gives
        /// them. That order decides which button shows which name.
        /// </summary>
        public string[] FindBackUps()
        {
            CreateDir("Back-Ups");

            string[] dirs = Directory.GetDirectories(@"Back-Ups/");
            // The array is sized to the full folder count, which can exceed the 16 buttons.
            string[] backUps = new string[dirs.Length];
            int i = 0;
            // gets all folder names in backUps
            foreach (string dir in dirs)
            {
                //adds folder name to the placeholder list
                string[] splitDirectory = dir.Split('/');
                // GetDirectories returns paths such as "Back-Ups/name", so the second piece after
                // splitting on the slash is the bare folder name. That name becomes the button
                // text and is later appended to "Back-Ups/" to find the folder again.
                backUps[i] = splitDirectory[1];

                i++;
            }
            return backUps;
        }
        
        
        private void DisplayingButtonBackUps()
        {
            string[] backUps = FindBackUps();
            // if the backed up files are 16 then diable the save current backups as a 16 limit put in place
            if (backUps.Length == 16)
            {
                // This only disables saving; enabling it again is left to the delete handlers.
                ButtonSaveCurrentBackUp.Enabled = false;
            }
            // Index j maps to button j+1. Example: with 18 folders, indexes 0 to 15 fill all 16
            // buttons, and indexes 16 and 17 reach the default branch and get no button.
            for (int j = 0; j < backUps.Length; j++)
            {
                switch (j)
                {
                    case 0:
                        ButtonBackedUpProperties.Text = backUps[j];
                        ButtonBackedUpProperties.Show();
                        break;
                    case 1:
                        ButtonBackedUpProperties2.Text = backUps[j];
                        ButtonBackedUpProperties2.Show();
                        break;
                    case 2:
                        ButtonBackedUpProperties3.Text = backUps[j];
                        ButtonBackedUpProperties3.Show();
                        break;
                    case 3:
                        ButtonBackedUpProperties4.Text = backUps[j];
                        ButtonBackedUpProperties4.Show();
                        break;
                    case 4:
                        ButtonBackedUpProperties5.Text = backUps[j];
                        ButtonBackedUpProperties5.Show();
                        break;
                    case 5:
                        ButtonBackedUpProperties6.Text = backUps[j];
                        ButtonBackedUpProperties6.Show();
                        break;
                    case 6:
                        ButtonBackedUpProperties7.Text = backUps[j];
                        ButtonBackedUpProperties7.Show();
                        break;
                    case 7:
                        ButtonBackedUpProperties8.Text = backUps[j];
                        ButtonBackedUpProperties8.Show();
                        break;
                    case 8:
                        ButtonBackedUpProperties9.Text = backUps[j];
                        ButtonBackedUpProperties9.Show();
                        break;
                    case 9:
                        ButtonBackedUpProperties10.Text = backUps[j];
                        ButtonBackedUpProperties10.Show();
                        break;
                    case 10:
                        ButtonBackedUpProperties11.Text = backUps[j];
                        ButtonBackedUpProperties11.Show();
                        break;
                    case 11:
                        ButtonBackedUpProperties12.Text = backUps[j];
                        ButtonBackedUpProperties12.Show();
                        break;
                    case 12:
                        ButtonBackedUpProperties13.Text = backUps[j];
                        ButtonBackedUpProperties13.Show();
                        break;
                    case 13:
                        ButtonBackedUpProperties14.Text = backUps[j];
                        ButtonBackedUpProperties14.Show();
                        break;
                    case 14:
                        ButtonBackedUpProperties15.Text = backUps[j];
                        ButtonBackedUpProperties15.Show();
                        break;
                    case 15:
                        ButtonBackedUpProperties16.Text = backUps[j];
                        ButtonBackedUpProperties16.Show();
                        break;
                    default:
                        //too many folders so none of them loaded
                        break;

                }
            }
        }
        //go to homepage
        //******************************************************************************************************
        private void ButtonHome_Click(object sender, EventArgs e)
        {
            // Hides this form and shows the main page modally at the same position and size. This
            // form is disposed only after that page is closed.
            this.Hide();
            MainPage main = new MainPage();
            main.Location = new Point(this.Left, this.Top);
            main.Size = this.Size;

            main.ShowDialog();
            this.Dispose();
            this.Close();
        }

        private void ButtonInstructions_Click(object sender, EventArgs e)
        {
            // Same pattern as the home button: hide, show the settings form modally, then dispose
            // and close this form.
            this.Hide();
            SettingsForm sett = new SettingsForm();
            sett.Location = new Point(this.Left, this.Top);
            sett.Size = this.Size;
            sett.ShowDialog();
            this.Dispose();
            this.Close();
        }

        /// <summary>
        /// Each copy button passes its own Text, which DisplayingButtonBackUps set to a folder
        /// name, so the text must stay exactly equal to that name.
        /// </summary>
        private void ButtonBackedUpProperties_Click(object sender, EventArgs e)
        {
            ToggleGoOrDeleteBackUps(ButtonBackedUpProperties.Text);
        }
        //button 2 
        private void ButtonBackedUpProperties2_Click(object sender, EventArgs e)
        {
            ToggleGoOrDeleteBackUps(ButtonBackedUpProperties2.Text);
        }

        private void ButtonBackedUpProperties3_Click(object sender, EventArgs e)
        {
            ToggleGoOrDeleteBackUps(ButtonBackedUpProperties3.Text);
        }

        private void ButtonBackedUpProperties4_Click(object sender, EventArgs e)
        {
            ToggleGoOrDeleteBackUps(ButtonBackedUpProperties4.Text);
        }

        private void ButtonBackedUpProperties5_Click(object sender, EventArgs e)
        {
            ToggleGoOrDeleteBackUps(ButtonBackedUpProperties5.Text);
        }

        private void ButtonBackedUpProperties6_Click(object sender, EventArgs e)
        {
            ToggleGoOrDeleteBackUps(ButtonBackedUpProperties6.Text);
        }

        private void ButtonBackedUpProperties7_Click(object sender, EventArgs e)
        {
            ToggleGoOrDeleteBackUps(ButtonBackedUpProperties7.Text);
        }

        private void ButtonBackedUpProperties8_Click(object sender, EventArgs e)
        {
            ToggleGoOrDeleteBackUps(ButtonBackedUpProperties8.Text);
            //button 8
        }

        private void ButtonBackedUpProperties9_Click(object sender, EventArgs e)
        {
            //button 9
            ToggleGoOrDeleteBackUps(ButtonBackedUpProperties9.Text);
            
        }
        //button 10
        private void ButtonBackedUpProperties10_Click(object sender, EventArgs e)
        {
            ToggleGoOrDeleteBackUps(ButtonBackedUpProperties10.Text);
        }
        //button 11
        private void ButtonBackedUpProperties11_Click(object sender, EventArgs e)
        {
            ToggleGoOrDeleteBackUps(ButtonBackedUpProperties11.Text);
        }
        //button 12
        private void ButtonBackedUpProperties12_Click(object sender, EventArgs e)
        {
            ToggleGoOrDeleteBackUps(ButtonBackedUpProperties12.Text);
        }
        //button 13
        private void ButtonBackedUpProperties13_Click(object sender, EventArgs e)
        {
            ToggleGoOrDeleteBackUps(ButtonBackedUpProperties13.Text);
        }
        //button 14
        private void ButtonBackedUpProperties14_Click(object sender, EventArgs e)
        {
            ToggleGoOrDeleteBackUps(ButtonBackedUpProperties14.Text);
        }
        //button 15
        private void ButtonBackedUpProperties15_Click(object sender, EventArgs e)
        {
            ToggleGoOrDeleteBackUps(ButtonBackedUpProperties15.Text);
        }
        //button 16
        private void ButtonBackedUpProperties16_Click(object sender, EventArgs e)
        {
            ToggleGoOrDeleteBackUps(ButtonBackedUpProperties16.Text);
        }
    }
}
