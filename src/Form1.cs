/*
 * When the form is first shown with at least two command-line arguments, it takes a server and a
 * report name and adds "/ReportServer" to the server if missing. It then reads an optional filter
 * for that report from an INI file in the temp folder and builds the report path from the name,
 * any third argument and the filter. Finally it navigates the embedded browser there. GetParams
 * must run before the path is built, because it fills Params.
 */
namespace ReportsExecutor
{
    using System;
    using System.Text;
    using System.Windows.Forms;
    using System.IO;

    public partial class Form1 : Form
    {
        private string ServerName;
        private string ReportName;
        private string Params;

        public Form1()
        {
            this.InitializeComponent();
        }

        private void bRun_Click(object sender, EventArgs e)
        {
            string url = tServer.Text + "?/" + tReport.Text;

            // The Uri constructor throws unless the combined string is an absolute URI, so the
            // server text needs a scheme.
            Uri uri = new Uri(url);
            webBrowser.Navigate(uri.AbsoluteUri);
        }

        /// <summary>
        /// Finds the first line starting with "[ReportName]". Params takes the last "Filtr=" value
        /// before the next header. An unopenable file leaves Params null, which concatenates as
        /// empty.
        /// </summary>
        private void GetParams()
        {
            string filename = Path.GetTempPath() + "WAPRORS.ini";
            StreamReader sr;

            try
            {
                sr = new StreamReader(filename, Encoding.GetEncoding(1250));
            }
            catch (Exception)
            {
                return;
            }

            using (sr)
            {
                string line;
                string sect = "[" + ReportName + "]";

                while ((line = sr.ReadLine()) != null)
                {
                    if (line.StartsWith(sect))
                    {
                        while ((line = sr.ReadLine()) != null)
                        {
                            if (line.StartsWith("["))
                            {
                                return;
                            }
                            const string fparam = "Filtr=";
                            if (line.StartsWith(fparam))
                            {
                                Params = line.Substring(fparam.Length);
                            }
                        }

                        return;
                    }
                }
            }
        }

        private void Form1_Shown(object sender, EventArgs e)
        {
            if (Program.PArgs.Length > 1)
            {
                ServerName = Program.PArgs[0];
                ReportName = Program.PArgs[1];

                // Contains rather than EndsWith, so a server that names ReportServer anywhere is
                // left as it is.
                if (ServerName.Contains("ReportServer") == false)
                {
                    ServerName += "/ReportServer";
                }

                tServer.Text = ServerName;

                GetParams();

                if (Program.PArgs.Length > 2)
                {
                    tReport.Text = ReportName + Program.PArgs[2] + Params;
                }
                else
                {
                    tReport.Text = ReportName + Params;
                }

                bRun_Click(this, EventArgs.Empty);
            }
        }
    }
}
