using System;
using System.Windows;

namespace FentaRen
{
    public partial class App : Application
    {
        /// <summary>
        /// The program's start: Windows Forms exceptions go to FSExceptions, and the main window
        /// (which logs in as it is made) runs until it is closed.
        /// </summary>
        [STAThread]
        public static void Main()
        {
            FSExceptions.SetupExceptionHandling(false);
            App app = new App();
            app.Run(new MainForm());
        }
    }
}
