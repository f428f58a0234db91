using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;
namespace NorraLix
{
    static class Program
    {

        public static bool killProcess()
        {
            Process[] prs = Process.GetProcesses();

            foreach (Process pr in prs)
            {
                if (pr.ProcessName.Contains(processName))
                {
                    try
                    {
                        pr.Kill();
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e.ToString());
                    }
                }
            }

            return true;
        }


        public static string uninstallMessage = "Would you like to save your patient database?";
        public static string processName = "GalnoVio";

        public static void uninstall(string code) //uninstalls with supplied code
        {
            // For ms uninstall code must be 38 characters in length.
            Guid productCode;

            if (code.Length == 38 && Guid.TryParseExact(code, "B", out productCode))
            {
                // Get system32 directory
                string systemDir = Environment.GetFolderPath(Environment.SpecialFolder.System);

                // Call uninstall method proper
                ProcessStartInfo msiexec = new ProcessStartInfo(systemDir + "\\msiexec.exe", "/x " + productCode.ToString("B"));
                Process.Start(msiexec);

                // Now we are finished... so close.
                Application.Exit();
            }

        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {


            // args will normally be 0 if no code supplied (i.e. run application)
            if (args.Length < 1)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm());
            }

            // but if there is 1 argument it's the uninstall code
            if (args.Length == 1)
            {
                uninstall(args[0]);
            }


        }
    }
}
