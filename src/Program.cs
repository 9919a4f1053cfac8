/*
 * Starts the Windows Forms app on a MainPage window and declares two structs whose fields all hold
 * strings for total and GST values and their bound boxes.
 */
using System;
using System.Windows.Forms;

namespace ReceiptAppFinal
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application: opens the home page.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, so it precedes Application.Run.
            Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks until MainPage closes, and then Main returns.
            Application.Run(new MainPage());
        }
    }

    public struct TotalData
    {
        public string totalWord;
        public string totalWordBoundBox;
        public string totalValue;
        public string totalValueBoundBox;
    };

    public struct GstData
    {
        public string gstWordBoundBox;
        public string gstValue;
        public string gstValueBoundBox;
    };

}
