/*
 * Tests Form1 by writing an optional WAPRORS.ini to the temp folder, setting Program.PArgs and
 * reading the text of the form's tServer and tReport controls. The cases cover /ReportServer being
 * appended to a bare host, an extra argument and the section's Filtr being appended to the report
 * name, and what happens with no ini or no report name.
 */
namespace ReportsExecutor
{
    using System.IO;
    using System.Text;
    using System.Windows.Forms;
    using Xunit;

    public class Form1Tests
    {
        private static readonly string IniFile = Path.GetTempPath() + "WAPRORS.ini";

        /// <summary>
        /// PArgs must be set before the constructor runs; the ini is deleted before writing to
        /// clear leftovers, and again once the form is shown and messages are pumped.
        /// </summary>
        private static Form1 Open(string ini, params string[] args)
        {
            File.Delete(IniFile);
            if (ini != null)
            {
                // Code page 1250 keeps Polish section names such as Sprzedaż intact.
                File.WriteAllText(IniFile, ini, Encoding.GetEncoding(1250));
            }
            Program.PArgs = args;
            Form1 form = new Form1();
            form.Show();
            Application.DoEvents();
            File.Delete(IniFile);
            return form;
        }

        private static string Text(Form1 form, string name)
        {
            return form.Controls[name].Text;
        }

        [Fact]
        public void OpensReportWithExtraAndFilter()
        {
            using (Form1 form = Open("[Sprzedaż]\r\nFiltr=&Rok=2024\r\n", "http://host", "Sprzedaż", "&Param=1"))
            {
                Assert.Equal("http://host/ReportServer", Text(form, "tServer"));
                Assert.Equal("Sprzedaż&Param=1&Rok=2024", Text(form, "tReport"));
            }
        }

        [Fact]
        public void IniSectionRules()
        {
            string ini = "[Other]\r\nFiltr=&Other=1\r\n[R]\r\nFiltr=&A=1\r\nFiltr=&B=2\r\n[Next]\r\nFiltr=&C=3\r\n";
            using (Form1 form = Open(ini, "http://host/ReportServer", "R"))
            {
                // Only the [R] section applies, and its later Filtr line wins.
                Assert.Equal("R&B=2", Text(form, "tReport"));
            }
        }

        [Fact]
        public void OtherBranches()
        {
            using (Form1 form = Open(null, "http://host/ReportServer", "R"))
            {
                Assert.Equal("http://host/ReportServer", Text(form, "tServer"));
                Assert.Equal("R", Text(form, "tReport"));
            }
            using (Form1 form = Open(null, "http://host"))
            {
                Assert.Equal("localhost", Text(form, "tServer"));
                // With a single argument, the server falls back to localhost and a default report
                // path is used.
                Assert.StartsWith("Analiza kontrahentów/", Text(form, "tReport"));
            }
        }
    }
}
