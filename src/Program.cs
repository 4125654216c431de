///////////////////////////////////////////////////////
//  FILE: Program.cs
//  PURPOSE: Implements Main() function
//
///////////////////////////////////////////////////////
#region using

using System;
using CDCE62002_GUI.MainGUI;
using System.Windows.Forms;
using System.Threading;

#endregion
/////////////////////////////////////////////////////////////
namespace CDCE62002_GUI
{
    static class Program
    {
        /// <summary>
        /// Static reference to the main window, assigned in Main just before the message loop
        /// starts, so other code can reach the form through Program.mainForm.
        /// </summary>
        public static MainGUIForm mainForm;
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]

        #region Main()

        static void Main()
        {
            AppDomain currentDom = AppDomain.CurrentDomain;

            //Set up default catch for UI unhandled exceptions
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            //Set up default catch for Non-UI unhandled exceptions
            currentDom.UnhandledException += new UnhandledExceptionEventHandler(Application_UnhandledException);

            //Force English to avoid headaches with numbers parsing in other culture info.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            // The UI culture governs which localized resources load, so both cultures are fixed to
            // en-US, where "1.5" parses as one and a half.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");

            Application.EnableVisualStyles();
            // This has to be set before any window is created, so it comes before the form is
            // constructed.
            Application.SetCompatibleTextRenderingDefault(false);
            mainForm = new MainGUIForm();
            // Blocks on the UI thread until the main form closes or Application.Exit is called.
            Application.Run(mainForm);
        }
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            Exception thrownException = e.Exception;
            // The dialog title is the exception type's name, and the body is the message followed
            // directly by the stack trace.
            MessageBox.Show(thrownException.Message + thrownException.StackTrace, thrownException.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
            sender = null;
            // Closing all forms makes Application.Run return, which ends Main.
            Application.Exit();
        }
        private static void Application_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            Exception thrownException = (Exception)e.ExceptionObject;
            // The dialog and exit happen only when the runtime supplied an exception object.
            if (e.ExceptionObject != null)
            {
                MessageBox.Show(thrownException.Message + thrownException.StackTrace, thrownException.GetType().ToString(), MessageBoxButtons.OK, MessageBoxIcon.Error);
                sender = null;
                Application.Exit();
            }
        }
        #endregion
    }
}
