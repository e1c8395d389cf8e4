/*
 * Shows a splash form and runs the message loop on an ApplicationContext with no main form. On the
 * first idle moment it builds and shows MainFrameDranora in the splash's place.
 */
using System;
using System.Windows.Forms;
using SyneMex.Common;
using ValdeVel.Common;
using System.Runtime.InteropServices;
using ValdeVel.Forms;

namespace ValdeVel
{
    internal static class Program
    {
        private static ApplicationContext context;

        /// <summary>
        /// 分配控制台
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "AllocConsole")]
        public static extern bool AllocConsole();

        /// <summary>
        /// 释放控制台
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "FreeConsole")]
        private static extern bool FreeConsole();

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Splash sp = new Splash();
            sp.Show();

            context = new ApplicationContext();
            context.Tag = sp;
            // Idle fires once the loop has drained its queue, so the splash is painted before the
            // slower main-frame setup.
            Application.Idle += Application_Idle;
            Application.Run(context);
        }

        static void Application_Idle(object sender, EventArgs e)
        {

            // Unsubscribing first keeps the setup to a single run.
            Application.Idle -= Application_Idle;

            if (context.MainForm == null)
            {
                MainFrameDranora mf = new MainFrameDranora();
                // Making the frame MainForm ties the end of the loop to closing it; closing the
                // splash, which is never MainForm, does not end the application.
                context.MainForm = mf;
                mf.init();
                Splash sp = (Splash)context.Tag;
                sp.Close();
                mf.Show();
            }
        }
    }
}
