/*
 * Lists the property folders by name and offers navigation away from the list. The names come from
 * ChooseImagesProcessForm.FindProperties, and both buttons hand over to MainPage.OpenPage, which
 * PageTests expects to dispose this form.
 */
using System;
using System.Windows.Forms;

namespace ReceiptAppFinal
{
    public partial class AddEditReceiptsPropertyList : Form
    {
        public AddEditReceiptsPropertyList()
        {
            InitializeComponent();

            //Lists the property folders that are in Properties now
            using (ChooseImagesProcessForm chooseImagesProcessForm = new ChooseImagesProcessForm())
            {
                // The ChooseImagesProcessForm is built only to read folder names and is disposed
                // at once. The names come without paths and in no fixed order.
                ListBoxProperties.Items.AddRange(chooseImagesProcessForm.FindProperties());
            }
        }

        private void ButtonHome_Click(object sender, EventArgs e)
        {
            MainPage.OpenPage(this, new MainPage());
        }

        private void ButtonInstructions_Click(object sender, EventArgs e)
        {
            MainPage.OpenPage(this, new SettingsForm());
        }
    }
}
