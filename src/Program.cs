using System;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace CardManager4
{
    internal static class Program
    {
        [STAThread]
        static void Main()
        {
            Glob.conf = new Conf();

            // MainForm polls Glob.updateThreadDone once the thread has been started.
            if (Glob.conf.autoCheckUpdates)
            {
                Glob.updateThreadStarted = true;
                Thread t = new Thread(CheckUpdate);
                t.IsBackground = true;
                t.Start();
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }

        /// <summary>
        /// Reads the update address of the settings: the newest version on the first line, the
        /// address of its page on the second. Done is set in every case, errors included.
        /// </summary>
        internal static void CheckUpdate()
        {
            try
            {
                string[] lines;
                using (WebClient wc = new WebClient())
                {
                    lines = wc.DownloadString(Glob.conf.updateUrl).Split(new char[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                }
                if (new Version(lines[0].Trim()) > Assembly.GetExecutingAssembly().GetName().Version)
                {
                    Glob.updateNewVersionUrl = lines[1].Trim();
                    Glob.updateThreadNewVersionAvailable = true;
                }
            }
            catch
            {
            }
            finally
            {
                Glob.updateThreadDone = true;
            }
        }
    }
}
