using System;
using System.Drawing;
using System.Windows.Forms;

namespace ReceiptAppFinal
{
    public partial class MainPage : Form
    {
        public MainPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Hides the current page and shows the next one in its place; the current page is disposed
        /// once the next one closes, as every page does.
        /// </summary>
        public static void OpenPage(Form currentPage, Form nextPage)
        {
            currentPage.Hide();
            nextPage.Location = new Point(currentPage.Left, currentPage.Top);
            nextPage.Size = currentPage.Size;
            nextPage.ShowDialog();
            currentPage.Dispose();
            currentPage.Close();
        }

        private void ButtonChooseImagesProcess_Click(object sender, EventArgs e)
        {
            OpenPage(this, new ChooseImagesProcessForm());
        }

        private void ButtonAddEditReceipts_Click(object sender, EventArgs e)
        {
            OpenPage(this, new AddEditReceiptsPropertyList());
        }

        private void ButtonBackUps_Click(object sender, EventArgs e)
        {
            OpenPage(this, new BackUpForm());
        }

        private void ButtonInstructions_Click(object sender, EventArgs e)
        {
            OpenPage(this, new SettingsForm());
        }
    }
}
