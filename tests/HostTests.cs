/*
 * Checks the form's dealings with other hosts: the release-date check against the version file
 * MovieSite serves, and the web pages and folder handed to outside programs. Web requests go
 * through MovieSite's loopback proxy; BROWSER and WINDIR point into stubs, whose scripts log each
 * call to the file named by STUB_LOG, polled through WaitForLog.
 */
using System;
using System.IO;
using System.Windows.Forms;
using DVD_Displayer;
using Xunit;

namespace Tests
{
    public class HostTests
    {
        [Fact]
        public void VersionCheckReadsTheUpdateServersDate()
        {
            using (MovieSite site = new MovieSite("10/18/06"))
            {
                frmMain form = Support.Start(1, Support.TempDir(), "/bin/true", "%T");
                // The date MovieSite started with is expected to give -1.
                Assert.Equal(-1, Support.Call(form, "checkVersion"));

                File.WriteAllText(site.VersionFile, "11/1/06\n");
                // A later date in the version file is expected to give the number of days from
                // that date to today.
                Assert.Equal((DateTime.Today - new DateTime(2006, 11, 1)).Days, Support.Call(form, "checkVersion"));

                File.WriteAllText(site.VersionFile, "soon\n");
                // Text that is not a date is expected to give -2.
                Assert.Equal(-2, Support.Call(form, "checkVersion"));
            }
        }

        [Fact]
        public void WebPagesAndTheFolderAreHandedToTheirHosts()
        {
            string log = Path.GetTempFileName();
            Environment.SetEnvironmentVariable("STUB_LOG", log);
            Environment.SetEnvironmentVariable("BROWSER", Support.Stub("browser.sh"));
            Environment.SetEnvironmentVariable("WINDIR", Path.Combine(Support.RepoRoot, "stubs"));
            string root = Support.TempDir();
            string folder = Support.AddMovie(root, "heat");
            frmMain form = Support.Start(3, root, "/bin/true", "%T");
            ListBox list = Support.Get<ListBox>(form, "movieList");
            ((Movie)list.SelectedItem).imdbURL = "/title/tt0113277/";

            Support.Call(form, "menu_help_click", null, EventArgs.Empty);
            Assert.Equal("browser: http://updates.example/faqs.php", Support.WaitForLog(log, "browser: http://updates"));
            Support.Call(form, "donateToolStripMenuItem_Click", null, EventArgs.Empty);
            // Only the start of the address is checked, so whatever follows the group parameter
            // does not matter.
            Assert.NotNull(Support.WaitForLog(log, "browser: http://sourceforge.net/donate/index.php?group_id="));
            Support.Call(form, "iMDBPageToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.NotNull(Support.WaitForLog(log, "browser: http://www.imdb.com/title/tt0113277/"));
            Support.Call(form, "openDVDFolderToolStripMenuItem_Click", null, EventArgs.Empty);
            // The folder opened is the VIDEO_TS folder AddMovie returned.
            Assert.Equal("explorer: " + folder, Support.WaitForLog(log, "explorer:"));
        }
    }
}
