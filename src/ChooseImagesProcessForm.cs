using System;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.IO;

namespace ReceiptAppFinal
{
    public partial class ChooseImagesProcessForm : Form
    {
        string pFolderPath;
        string newReceiptPath;
        string propertyNameSaved;
        string[] imagesSaved;

        public ChooseImagesProcessForm()
        {
            InitializeComponent();
        }

        private void ButtonHome_Click(object sender, EventArgs e)
        {
            this.Hide();
            MainPage mainPage = new MainPage();
            mainPage.Location = new Point(this.Left, this.Top);
            mainPage.Size = this.Size;
            // ShowDialog blocks until the next page closes, so this form is only disposed after
            // the user leaves that page.
            mainPage.ShowDialog();
            this.Dispose();
            this.Close();
        }

        private void ButtonInstructions_Click(object sender, EventArgs e)
        {
            this.Hide();
            SettingsForm settingsForm = new SettingsForm();
            settingsForm.Location = new Point(this.Left, this.Top);
            settingsForm.Size = this.Size;
            settingsForm.ShowDialog();
            this.Dispose();
            this.Close();
        }

        private void ButtonFileExplorerImages_Click(object sender, EventArgs e)
        {
            ProgressBarReceipts.Value = 0;
            LabelPercentageComplete.Text = "0% Done";
            LabelNumberOfImagesProcess.Text = "Pending";
            LabelTimeTillCompletion.Text = "Pending";
            // Navigation is disabled for the run and re-enabled when the loop ends or on the
            // early-exit paths in LoopProcessingOfImages.
            ButtonFileExplorerImages.Enabled = false;
            ButtonInstructions.Enabled = false;
            ButtonHome.Enabled = false;
            LoopProcessingOfImages();
        }

        private void ButtonResetReceiptProcess_Click(object sender, EventArgs e)
        {
            // Clearing the saved images makes the next click ask for a property and files again
            // instead of resuming.
            propertyNameSaved = null;
            imagesSaved = null;
            ProgressBarReceipts.Value = 0;
            LabelPercentageComplete.Text = "0% Done";
            LabelNumberOfImagesProcess.Text = "Pending";
            LabelTimeTillCompletion.Text = "Pending";
            LabelLog.Invoke(new UpdateLogCallBack(UpdateLog), new object[] { "Canceled." });
            ButtonResetReceiptProcess.Hide();
            ButtonFileExplorerImages.BackColor = SystemColors.MenuHighlight;
        }

        /// <summary>
        /// Check to see if the user has given no property name to the application (cancelled or left the box empty).
        /// </summary>
        /// <param name="propertyNameOutput"></param>
        /// <returns>Returns true if no property name has been given, otherwise returns false.</returns>
        public bool CheckIfNoNameWasGiven(string propertyNameOutput)
        {
            // The whole string equals just the flag only when the name part was empty. This
            // happens when the input box was left blank or cancelled, because an empty string
            // passes validation.
            return propertyNameOutput == "-F" || propertyNameOutput == "-T";
        }

        /// <summary>
        /// Callback delegate to un-freeze the UI thread changing the label (called in tasks).
        /// </summary>
        /// <param name="labelText"></param>
        private delegate void UpdateLogCallBack(string labelText);
        private void UpdateLog(string labelText)
        {
            LabelLog.Text = labelText;
        }

        /// <summary>
        /// Loop through images and processing the images
        /// </summary>
        public void LoopProcessingOfImages()
        {
            // A non-null imagesSaved means the last run stopped early. The remaining images and
            // the saved property are reused without asking for a name or files again.
            if (imagesSaved != null)
            {
                ButtonResetReceiptProcess.Hide();
                ButtonFileExplorerImages.BackColor = SystemColors.MenuHighlight;
                ProcessingImages(imagesSaved, propertyNameSaved);
            }
            else
            {
                string propertyNameOutput = GetPropertyName();
                if (propertyNameOutput != null)
                {
                    
                    // The result of GetPropertyName is "name-F" or "name-T". Splitting on '-' is
                    // unambiguous because CheckIfPropertyNameValid rejects '-' in names, so index
                    // 0 is the name and index 1 is the flag.
                    string[] propertyAndExistingProperty = propertyNameOutput.Split('-');
                    string propertyName = propertyAndExistingProperty[0];
                    string existingProperty = propertyAndExistingProperty[1];
                    if (!CheckIfNoNameWasGiven(propertyNameOutput))
                    {
                        //Lets the user pick multiple image files.
                        string[] images = OpenFolder();
                        //Checking if the selected files are more than 0
                        if (images != null && images.Length != 0)
                        {
                            // "F" means the name matched no existing folder, so the folder is
                            // created before any receipts are copied into it.
                            if (existingProperty == "F")
                            {
                                //Creating a new property in a folder
                                AddProperty(propertyName);
                            }
                            ProcessingImages(images, propertyName);
                        }
                        else
                        {
                            // Everything disabled by the button click is re-enabled, since no
                            // processing will run.
                            ButtonFileExplorerImages.Enabled = true;
                            ButtonHome.Enabled = true;
                            ButtonInstructions.Enabled = true;
                            LabelLog.Invoke(new UpdateLogCallBack(UpdateLog),
                                new object[] { "Operation canceled, please give image/s." });
                            System.Media.SystemSounds.Asterisk.Play();
                        }
                    }
                    else
                    {
                        ButtonFileExplorerImages.Enabled = true;
                        ButtonHome.Enabled = true;
                        ButtonInstructions.Enabled = true;
                        LabelLog.Invoke(new UpdateLogCallBack(UpdateLog),
                                new object[] { "Operation canceled, please give a Property Name." });
                        System.Media.SystemSounds.Asterisk.Play();
                    }
                }
                else
                {
                    ButtonFileExplorerImages.Enabled = true;
                    ButtonHome.Enabled = true;
                    ButtonInstructions.Enabled = true;
                    LabelLog.Invoke(new UpdateLogCallBack(UpdateLog),
                                new object[] { "Operation canceled, you have reached the maximum amount of Properties.\n You can delete or move your Properties by clicking the Add or Edit Receipt Button on the home page." });
                    System.Media.SystemSounds.Asterisk.Play();
                }
            }
        }

        /// <summary>
        /// Each image is awaited before the next starts, so receipts are processed one at a time in
        /// selection order.
        /// </summary>
        private async void ProcessingImages(string[] images, string propertyName)
        {
            // Retry state is cleared before the run, so it is only non-null again if this run
            // fails part way.
            imagesSaved = null;
            propertyNameSaved = null;
            for (int indexAmountOfImages = 0; indexAmountOfImages < images.Length; indexAmountOfImages++)
            {
                bool processComplete = await ProcessOfGettingAssigningReceiptValues(images, 
                    indexAmountOfImages, propertyName);
                if (!processComplete)
                {
                    imagesSaved = new string[0];
                    propertyNameSaved = propertyName;
                    // Failure keeps the failed image and every image after it for the retry. For
                    // example, with 5 images and a failure at index 2, imagesSaved holds images 2,
                    // 3 and 4.
                    for (int indexProblemsImage = indexAmountOfImages, extra = 0; indexProblemsImage < images.Length; indexProblemsImage++, extra++)
                    {
                        Array.Resize(ref imagesSaved, imagesSaved.Length + 1);
                        imagesSaved[extra] = images[indexProblemsImage];
                    }
                    ButtonFileExplorerImages.BackColor = System.Drawing.Color.Red;
                    // Jumping the index to the last position ends the loop after this pass, so no
                    // later image is tried once one has failed.
                    indexAmountOfImages = images.Length - 1;
                }
            }
            ButtonFileExplorerImages.Enabled = true;
            ButtonInstructions.Enabled = true;
            ButtonHome.Enabled = true;

        }

        /// <summary>
        /// Getting the receipt values and saving them in a new receipt folder of the property
        /// </summary>
        /// <param name="images"></param>
        /// <param name="indexAmountOfImages"></param>
        private async Task<bool> ProcessOfGettingAssigningReceiptValues(string[] images, int indexAmountOfImages, string propertyName)
        {
            DateTime startTime = DateTime.Now;
            ReceiptData receiptData = new ReceiptData();
            TotalData[] totalData = new TotalData[0];
            GstData[] gstData = new GstData[0];
            // On a retry this shows the size of the remaining batch, not the original one.
            LabelNumberOfImagesProcess.Text = images.Length.ToString();
            // The network is checked again for every image, so a dropped connection stops the
            // batch at the next image.
            bool connectionStatus = IsNetworkAvailable();

            if (connectionStatus)
            {
                LabelLog.Invoke(new UpdateLogCallBack(UpdateLog),
                        new object[] { "Verified, You are connected to the internet. Searching for Receipt Values..." });
                await CollationOfExecutions.OrderedExecutionsAsync(images[indexAmountOfImages], totalData, gstData, receiptData);
                if (receiptData.sentToMS)
                {
                    //Creat receipt folder and copy image to folder
                    CreateReceipt("Properties/"+propertyName, images[indexAmountOfImages]);

                    if (receiptData.ABNValue != null)
                    {
                        // The looked-up business name replaces the ABN value, and that name is
                        // what gets stored in the ABN field of the file.
                        string businessName = await GetBusinessName.GetBSRequestAsync(receiptData.ABNValue);
                        receiptData.ABNValue = businessName;
                    }

                    //Writing to the txt file to save data and open again to files if the user re-opens the application.
                    ReadWrite.Write(newReceiptPath + "/ReceiptData.txt", receiptData.totalValueFinal,
                        receiptData.gstValueFinal, receiptData.dateFinal, receiptData.ABNValue, null, "No");

                    // startTime is set on each call, so this is the time for the current image
                    // times the images remaining. For example, if image index 1 of 5 took 4s,
                    // the estimate is 4s * 3 = 12s.
                    TimeSpan timeRemaining = TimeSpan.FromTicks(DateTime.Now.Subtract(startTime).Ticks * (images.Length - (indexAmountOfImages + 1)));
                    LabelTimeTillCompletion.Text = timeRemaining.ToString();
                    int amountCompleted = indexAmountOfImages + 1;
                    // amountCompleted never exceeds images.Length, so the value stays within 0-100
                    // for the progress bar. For example, 3 of 8 gives 37.5, which rounds to 38.
                    int percentageComplete = (int)Math.Round((double)(100 * amountCompleted) / images.Length);
                    LabelPercentageComplete.Text = percentageComplete.ToString() + "% Done";
                    ProgressBarReceipts.Value = percentageComplete;
                    LabelLog.Invoke(new UpdateLogCallBack(UpdateLog),
                        new object[] { "Receipt image/s Processed." });
                    ButtonResetReceiptProcess.Hide();
                    ButtonFileExplorerImages.BackColor = SystemColors.MenuHighlight;
                    return true;
                }
                else if(receiptData.subKeyOrServerAddrBad)
                {
                    // A bad subscription key or server address sends the user to settings. This
                    // path then falls through to return false like the other failures.
                    this.Hide();
                    SettingsForm settingsForm = new SettingsForm();
                    settingsForm.Location = new Point(this.Left, this.Top);
                    settingsForm.Size = this.Size;
                    settingsForm.ShowDialog();
                    this.Dispose();
                    this.Close();
                }
                else if (receiptData.maxRateExceeded)
                {
                    ButtonResetReceiptProcess.Show();
                    LabelLog.Invoke(new UpdateLogCallBack(UpdateLog),
                        new object[] { "You have exceeded the max amount of images to be processed, please wait" +
                        "press the 'CHOOSE IMAGES TO PROCESS WITHIN FOLDER'\nbutton to continue processing,or press the 'CANCEL' button." });
                }
                else
                {
                    ButtonResetReceiptProcess.Show();
                    LabelLog.Invoke(new UpdateLogCallBack(UpdateLog),
                        new object[] { "Check your network connection, press the 'CHOOSE IMAGES TO PROCESS WITHIN FOLDER'" +
                        "\nbutton to continue processing, or press the 'CANCEL' button." });
                }
                System.Media.SystemSounds.Asterisk.Play();
                return false;
            }
            else
            {
                ButtonResetReceiptProcess.Show();
                LabelLog.Invoke(new UpdateLogCallBack(UpdateLog),
                        new object[] { "Check your network connection, press the 'CHOOSE IMAGES TO PROCESS WITHIN FOLDER'" +
                        "\nbutton to continue processing, or press the 'CANCEL' button." });
                System.Media.SystemSounds.Asterisk.Play();
                return false;
            }
        }

        /// <summary>
        /// Checking if specified directory name doesn't exist, if not, then directory is created
        /// </summary>
        /// <param name="name"> Name of directory </param>
        public void CreateDir(string name)
        {
            if (!Directory.Exists(name))
            {
                Directory.CreateDirectory(name);
            }
        }

        /// <summary>
        /// Opening input box and getting a string from user. 
        /// Checking if string value is valid, if not it will repeat till its valid or cancelled
        /// </summary>
        /// <returns>Returns string property name if valid, if not, returns null</returns>
        public string GetPropertyName()
        {
            string returnValue;
            string output = "";
            // The folder is created first so listing it cannot fail on a first run.
            CreateDir("Properties");
            string[] properties = FindProperties();

            // Sixteen is the property limit. Reaching it returns null, which the caller reports as
            // the maximum being reached.
            if (properties.Length != 16)
            {
                do
                {
                    string propertiesName = "";
                    foreach (string property in properties)
                    {
                        propertiesName = propertiesName + "\n" + property;
                    }
                    string addToMessage = "Here are the current properties:\n" + propertiesName + "" +
                        "\n\nPlease enter a current property if you wish for those receipts to be" +
                        " associated with that property.\n\n(ONLY NUMBERS AND LETTERS)";

                    output = Interaction.InputBox(addToMessage, "Please input a property name in the box.", "", this.Left, this.Top);
                    returnValue = CheckIfPropertyNameValid(output);
                    // The box reopens until the name passes validation. An empty entry passes and
                    // is caught later as no name given.
                    if (returnValue.Length != 0)
                    {
                        MessageBox.Show(returnValue);
                    }

                } while (returnValue.Length != 0);


                bool existingProperty = false;
                foreach (string propertyName in properties)
                {
                    // The match ignores case, and output takes the stored spelling so the existing
                    // folder is reused rather than a near-duplicate created.
                    if (output.ToLower() == propertyName.ToLower())
                    {
                        existingProperty = true;
                        output = propertyName;
                    }
                }

                // "-T" marks a match with an existing property and "-F" marks a new one.
                if (!existingProperty)
                    return output + "-F";
                else
                    return output + "-T";
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Allows user to open folder and select certain image files
        /// </summary>
        /// <returns></returns>
        private string[] OpenFolder()
        {
            try
            {
                OpenFileDialog fd = new OpenFileDialog();
                fd.CheckFileExists = true;
                fd.CheckPathExists = true;
                fd.Multiselect = true;
                fd.Filter = "Image files (*.jpg, *.jpeg, *.png) | *.jpg; *.jpeg; *.png";
                // The dialog result is not checked. A cancelled dialog yields an empty FileNames
                // array, which the caller treats as no images given.
                fd.ShowDialog();
                return fd.FileNames;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Checking if the network is connected to the internet, if not returns false
        /// </summary>
        /// <returns>Either returns true or false, true is if connected to internet, false is not connected to internet.</returns>
        private static bool IsNetworkAvailable()
        {
            //Returns false if machines network card is unplugged/machine in Sleep mode.
            if (NetworkInterface.GetIsNetworkAvailable())
            {
                //Grab all the network interfaces on machines network card.
                NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface i in interfaces)
                {
                    //See if our net interface is up so we can use it.
                    if (i.OperationalStatus == OperationalStatus.Up)
                    {
                        //Filter for specified network interface types, in this case we don't want to count tunnel adapters or loopback adapters (these are excuded in this if block).
                        if ((i.NetworkInterfaceType != NetworkInterfaceType.Tunnel) && (i.NetworkInterfaceType != NetworkInterfaceType.Loopback))
                        {
                            //Check that this connection has both received and sent data.
                            IPv4InterfaceStatistics interfaceStatistics = i.GetIPv4Statistics();
                            // An interface counts as connected only if it has both sent and
                            // received data, which excludes adapters that are up but idle.
                            if ((interfaceStatistics.BytesReceived > 0) && (interfaceStatistics.BytesSent > 0))
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            //No network detected so return false.
            return false;
        }


        /// <summary>
        /// Creates a new property folder.
        /// </summary>
        /// <param name="propertyName"> New property name </param>
        public void AddProperty(string propertyName)
        {
            pFolderPath = "Properties/" + propertyName;
            Directory.CreateDirectory(pFolderPath);
        }

        /// <summary>
        /// Creates a receipt folder in the property path folder. 
        /// Assigns the source path image to the receipt folder (with guid name for folder and image).
        /// </summary>
        /// <param name="propertyFilePath"> Property folder (path) to add receipt </param>
        /// <param name="sourceFile"> Path for image </param>
        /// <returns> Guid name only </returns>
        public string CreateReceipt(string propertyFilePath, string sourceFile)
        {
            CreateDir(propertyFilePath);
            string[] directories = Directory.GetDirectories(propertyFilePath);
            int guidInUseCount = 0;
            string newGuid = "";
            bool guidFound = false;

            while (!guidFound)
            {
                //Creating a new guid
                Guid newStyleUuid = Guid.NewGuid();

                for (int i = 0; i < directories.Length; i++)
                {
                    string[] splitDirectory = directories[i].Split(new Char[] { '/' });

                    // Index 2 relies on the path being "Properties/name/guid", which holds because
                    // the caller passes a two-segment relative property path.
                    if (newStyleUuid.ToString() == splitDirectory[2])
                    {
                        guidInUseCount++;
                    }
                }
                if (guidInUseCount == 0)
                {
                    guidFound = true;
                    newGuid = newStyleUuid.ToString();
                }
            }

            newReceiptPath = propertyFilePath + "/" + newGuid;
            Directory.CreateDirectory(newReceiptPath);
            

            // With no source image, an empty ReceiptData.txt is written instead so the folder
            // still holds a data file.
            if (sourceFile != null)
            {
                // The copy is always named receiptImage.jpg whatever the source extension, and an
                // existing file of that name is overwritten.
                File.Copy(sourceFile, newReceiptPath + "/receiptImage.jpg", true);
            }
            else
            {
                ReadWrite.Write(newReceiptPath + "/ReceiptData.txt", null,
                    null, null, null, null, "No");
            }

            return newGuid;
        }

        /// <summary>
        /// Find all property folders and returns all names within property folders
        /// </summary>
        /// <returns>String array of all properties</returns>
        public string[] FindProperties()
        {
            CreateDir("Properties");

            string[] directories = Directory.GetDirectories(@"Properties/");

            string[] propertyNames = new string[directories.Length];

            int i = 0;

            foreach (string directory in directories)
            {
                string[] splitDirectory = directory.Split(new Char[] { '/' });
                // Index 1 is the folder name only because the directories are listed from the
                // relative "Properties/" root.
                propertyNames[i] = splitDirectory[1];

                i += 1;
            }
            return propertyNames;
        }

        /// <summary>
        /// Compares a string to see if it is shorter than 100 characters and does not contain special characters.
        /// </summary>
        /// <param name="enteredProperty"> String to check if valid </param>
        /// <returns> An empty string if valid, otherwise a message describing why the name is invalid. </returns>
        public string CheckIfPropertyNameValid(string enteredProperty)
        {
            bool shorterThan100 = true;
            string[] specialCharacters = new string[0];
            string chars = "-+;:'.?/=_!@#$%^&*()[]{},<>~`";


            // Only the listed characters are rejected. Spaces and any other characters pass this
            // check.
            foreach (char c in chars)
            {
                if (enteredProperty.Contains(c))
                {
                    Array.Resize(ref specialCharacters, specialCharacters.Length + 1);
                    specialCharacters[specialCharacters.Length - 1] = c.ToString();
                }
            }

            // Names of 100 characters or more are rejected, so 99 is the longest accepted.
            if (!(enteredProperty.Length < 100))
            {
                shorterThan100 = false;
            }

            if (enteredProperty.Length >= 100 && specialCharacters.Length != 0)
            {
                string extraPart = "Invalid charaters: ";
                foreach (string ch in specialCharacters)
                {
                    extraPart = extraPart + " " + ch;
                }
                return "The Length of your Property name must be shorter than 100 characters.\nAny special characters are invalid, please only use letters or numbers.\n" + extraPart;
            }
            else if (!shorterThan100)
            {
                return "The Length of your Property name must be shorter than 100 characters.";
            }
            else if (specialCharacters.Length != 0)
            {
                string extraPart = "Invalid charaters: ";
                foreach (string ch in specialCharacters)
                {
                    extraPart = extraPart + " " + ch;
                }
                return "Any special characters are invalid, please only use letters or numbers.\n" + extraPart;
            }

            return "";
        }
    }
}
