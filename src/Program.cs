/*
 * Starts the Windows Forms application after making sure a Request folder exists beside the
 * executable, and offers static helpers for storing data on disk. SaveRequest and SaveWsoFile each
 * build a small text file, either the four request parts between markers or the connection
 * settings as KEY=value lines. On any error they show a message box and return false.
 * ResultXmlToFile writes XML to a new, randomly named file under temp and returns its path. The
 * static Ws and Request fields are shared state for the rest of the program.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Webservice_Tools
{
    static class Program
    {
        /// <summary>
        /// Shared service connection; it is not assigned in this class, so it is null until other
        /// code sets it.
        /// </summary>
        public static WebService Ws;

        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            if (!Directory.Exists(GetAppPath() + "Request"))
            {
                Directory.CreateDirectory(GetAppPath() + "Request");
            }

            // The service calls block the UI thread, and under Mono the HTTP client would post
            // its continuations back to that thread and wait forever, so the UI thread keeps no
            // synchronization context.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }

        public static string GetAppPath()
        {
            // The trailing backslash lets callers append a folder name such as "Request" directly
            // to the result.
            return Application.StartupPath + @"\";
        }

        public static bool SaveRequest(string pstrFile, string pstrRequest, string pstrHeader, string pstrData, string pstrFooter)
        {
            try
            {
                StringBuilder strBuilder = new StringBuilder();

                strBuilder.AppendLine("*-*REQ=" + pstrRequest + "**REQ*/");
                strBuilder.AppendLine("*-*HEA=" + pstrHeader + "**HEA*/");
                strBuilder.AppendLine("*-*FIL=" + pstrData + "**FIL*/");
                strBuilder.AppendLine("*-*FOO=" + pstrFooter + "**FOO*/");

                // Overwrites any existing file at that path.
                File.WriteAllText(pstrFile, strBuilder.ToString());
            }
            catch (Exception e)
            {
                // The error is shown to the user, and the caller sees only the false result.
                MessageBox.Show(e.Message);
                return false;
            }

            return true;
        }

        public static string ResultXmlToFile(string pstrXml)
        {
            if (!Directory.Exists(GetAppPath() + @"temp\"))
            {
                Directory.CreateDirectory(GetAppPath() + @"temp\");
            }

            // The random name gives a new file on each call, so AppendAllText creates the file;
            // files build up in temp.
            string filePath = GetAppPath() + @"temp\" + Path.GetRandomFileName() + ".xml";

            File.AppendAllText(filePath, pstrXml);

            return filePath;
        }

        public static bool SaveWsoFile(string pstrFile, string pUrl, string pUser, string pPsw, string pKey)
        {
            try
            {
                StringBuilder strBuilder = new StringBuilder();

                // Trim on a null argument throws, which the catch below turns into a message box
                // and false.
                strBuilder.AppendLine("WSSQLURL=" + pUrl.Trim());
                strBuilder.AppendLine("USER=" + pUser.Trim());
                strBuilder.AppendLine("PWD=" + pPsw.Trim());
                strBuilder.AppendLine("KEY=" + pKey.Trim());

                File.WriteAllText(pstrFile, strBuilder.ToString());
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }

            return true;
        }

        public static RequestExemple Request = new RequestExemple();
    }
}
