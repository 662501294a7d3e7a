/*
 * Starts the application as a single instance, using a mutex named after the product name, and
 * installs handlers that show unhandled exception messages. After loading configuration it needs a
 * working database connection: on success the environment update runs, and on failure the database
 * settings form runs first, with the program ending if a second attempt still fails. The operation
 * log is then filled with machine name, executable file name and version before the main form
 * runs.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Reflection;
using WELSAVO.KouekiZaimu6.Common;

namespace WELSAVO.KouekiZaimu6
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // ミューテックス作成
            using (var _mutex = new Mutex(false, Application.ProductName))
            {
                // 多重起動防止
                if (_mutex.WaitOne(0, false))
                {
                    Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
                    Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(Application_UnhandledException);
                    Configuration.Initialize();

                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    // UpdateEnvironment.Update runs only when this first connection attempt
                    // succeeds.
                    if (Configuration.TryToConnect())
                    {
                        DB.UpdateEnvironment.Update();
                    }
                    else
                    {
                        // The settings form runs its own message loop and must close before the
                        // connection is tried again.
                        Application.Run(new FormDBSettings(true));
                        if (Configuration.TryToConnect() == false)
                            return;
                    }
                    // The operation log is set up only after a connection is established, just
                    // before the main form starts.
                    OperationLog.Initialize();
                    OperationLog._clientName = System.Environment.MachineName;
                    OperationLog._appName = System.IO.Path.GetFileName(typeof(FormMain).Assembly.Location);
                    OperationLog._fileVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();

                    Application.Run(new FormMain());
                }
                else
                {
                    MessageDialog.ShowInformation(Application.ProductName + "は既に起動しています");
                }
                // Keeps the mutex reachable until both message loops have ended, so the
                // single-instance lock is held for the whole run.
                GC.KeepAlive(_mutex);
            }

        }


        public static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            MessageBox.Show(Form.ActiveForm, e.Exception.Message, "ThreadException例外");
        }

        public static void Application_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // Exception objects that are not of type Exception show no message.
            Exception ex = e.ExceptionObject as Exception;
            if (ex != null)
            {
                MessageBox.Show(Form.ActiveForm, ex.Message, "UnhandledException例外");
            }
        }

    }
}
