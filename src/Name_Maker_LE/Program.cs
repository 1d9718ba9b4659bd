/*
 * Starts the program as a single-instance Windows Forms application, enabling visual styles before
 * any form exists and then handing an empty argument array to the Visual Basic application
 * framework.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;

namespace Name_Maker_LE
{
    static class Program
    {
        /// <summary>
        /// An empty command line is what gets passed to Run.
        /// </summary>
        static string[] args = new string[0];

        [STAThread]
        static void Main() {
            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            SingleInstanceApplication app = new SingleInstanceApplication();
            app.Run(args);
        }
    }

    public class SingleInstanceApplication : WindowsFormsApplicationBase
    {
        public SingleInstanceApplication() {
            this.IsSingleInstance = true;
        }

        protected override void OnCreateMainForm() {
            // Run calls this to build the form it shows as the main window.
            this.MainForm = new MainForm();
        }
    }
}
