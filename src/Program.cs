/*
 * Parses one command-line argument of key=value fields, each ended by a semicolon, into
 * application settings. It then starts the main form only when a shared-memory check reports that
 * the proxy is running. Fields are read as T (title), L (language), V (version), O (order URL) and
 * A (trial flag). A missing key, or an A value other than "0" or "1", ends Main without showing
 * any window.
 */
using System;

using System.Windows.Forms;

namespace WatermarkPDFPro
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            //
            // Check for command-line strings.
            //
            if (args.Length == 0)
                return;

            //
            // The title bar string.
            //
            String cmd_line = args[0];
            // Each key is found by searching the whole argument, so the fields may appear in any
            // order.
            int start_pos = cmd_line.IndexOf("T=");
            if (start_pos < 0)
                return;
            start_pos += 2;
            // Each value must end with a semicolon; the parse relies on finding it.
            int end_pos = cmd_line.IndexOf(";", start_pos);

            // For example, with "T=My#App;" the value starts at index 2 and the semicolon sits at
            // index 8. Substring(2, 6) gives "My#App", which becomes "My App". The '#' stands in
            // for spaces so that one argument can carry values that contain spaces.
            String s_TitleBar = cmd_line.Substring(start_pos, end_pos - start_pos);
            String title_bar = s_TitleBar.Replace("#", " ");
            Properties.Settings.Default.AppTitleBar = title_bar;

            //
            // The language name string.
            //
            start_pos = cmd_line.IndexOf("L=");
            if (start_pos < 0)
                return;
            start_pos += 2;
            end_pos = cmd_line.IndexOf(";", start_pos);

            String s_Lang = cmd_line.Substring(start_pos, end_pos - start_pos);
            String spaced_Lang = s_Lang.Replace("#", " ");
            // Stored in lowercase, and FormImageLibrary.SetLang later uses it as the section name
            // in lang.ini.
            Properties.Settings.Default.sLanguage = spaced_Lang.ToLower();

            //
            // The version string.
            //
            start_pos = cmd_line.IndexOf("V=");
            if (start_pos < 0)
                return;
            start_pos += 2;
            end_pos = cmd_line.IndexOf(";", start_pos);

            String s_ver = cmd_line.Substring(start_pos, end_pos - start_pos);
            String ver = s_ver.Replace("#", " ");
            Properties.Settings.Default.AppVersion = ver;

            //
            // The order URL string.
            //
            start_pos = cmd_line.IndexOf("O=");
            if (start_pos < 0)
                return;
            start_pos += 2;
            end_pos = cmd_line.IndexOf(";", start_pos);

            String s_ordurl = cmd_line.Substring(start_pos, end_pos - start_pos);
            String ordurl = s_ordurl.Replace("#", " ");
            Properties.Settings.Default.s_Order_URL = ordurl;

            //
            // The trial/paid version.
            //
            start_pos = cmd_line.IndexOf("A=");
            if (start_pos < 0)
                return;
            start_pos += 2;
            end_pos = cmd_line.IndexOf(";", start_pos);

            String s_bTrial = cmd_line.Substring(start_pos, end_pos - start_pos);
            // Only the exact strings "0" and "1" are accepted; any other value exits here.
            if (s_bTrial == "0")
            {
                Properties.Settings.Default.TrialVersion = false;
            }
            else if (s_bTrial == "1")
            {
                Properties.Settings.Default.TrialVersion = true;
            }
            else
            {
                return;
            }

            //
            // Check that the proxy has been run.
            //
            SharedMem sMem = new SharedMem();
            // When the check reports false, the empty branch runs and Main ends without creating
            // any window.
            if (!(sMem.IsProxyRunning("WATERMARKPDFPRODLG")))
            {
            }
            else
            {
                //
                // The proxy has been run so kill it and get on with life.
                //
                sMem.Dispose();

                // These two calls must come before the first window is created, which is why they
                // sit directly before Application.Run.
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Form1());
            }
        }
    }
}
