/*
 * Tests IMDBSearch and the form's edit-info panel against pages served through a local proxy:
 * MovieSite runs moviesite.py, while FixedPages answers from a dictionary keyed by full URL for
 * page shapes that script does not produce. searchIMDB sets count, and selectDvd with an index
 * starting at 1 loads that result's title, plot, IMDb path and cover. The last test saves edited
 * info and a cover into the movie folder and checks that a new LoadListing reads them back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DVD_Displayer;
using Xunit;

namespace Tests
{
    public class MovieSiteTests
    {
        [Fact]
        public void SearchStepsThroughResultsAndReportsNoMatch()
        {
            using (new MovieSite("10/18/06"))
            {
                IMDBSearch search = new IMDBSearch();
                search.searchIMDB("Matrix, The");
                Assert.Equal(3, search.count);

                // Index 3 of 3 results is the last one.
                search.selectDvd(3);
                Assert.Equal("The Matrix Reloaded (2003)", search.dvdTitle);
                Assert.StartsWith("With an army of machines", search.dvdPlot);
                Assert.Equal("/title/tt0234215/", search.imdbURL);
                Assert.Equal(new Size(100, 140), search.dvdCover.Size);

                search.searchIMDB("zzzz");
                // selectDvd with no results is expected to set the no-match message as the plot
                // rather than throw.
                search.selectDvd(1);
                Assert.Equal(0, search.count);
                Assert.Equal("No Movies Found!", search.dvdPlot);
            }
        }

        [Fact]
        public void SingleMatchTitlePageFallsBackToThePlotOutline()
        {
            using (new MovieSite("10/18/06"))
            {
                IMDBSearch search = new IMDBSearch();
                // One match; the test expects the plot to come from the title page's plot outline.
                search.searchIMDB("bug's life");
                search.selectDvd(1);
                Assert.Equal(1, search.count);
                Assert.Equal("A Bug's Life (1998)", search.dvdTitle);
                Assert.StartsWith("A clumsy inventor ant", search.dvdPlot);
            }
        }

        [Fact]
        public void EscapedSearchAndPagesWithoutPlotOrCoverGiveEmptyTextAndThePlaceholder()
        {
            const string site = "http://www.imdb.com";
            Dictionary<string, string> pages = new Dictionary<string, string>();
            // The key shows the expected escaping of the query: spaces as +, & as %26, # as %23
            // and + as %2B.
            pages[site + "/find?s=tt&q=Tom+%26+Jerry+%231+%2B+2"] = "<html><head><title>IMDb Title  Search</title></head><body>" +
                "<p><b>Titles (Exact Matches)</b> (Displaying 2 Results)<ol><li><a href=\"/title/tt1/\">One</a></li>" +
                "<li><a href=\"/title/tt2/\">Two</a></li></ol></p></body></html>";
            // No plot paragraph here, so tt1's plot is expected from the Plot Outline on its title
            // page, cut at the br tag.
            pages[site + "/title/tt1/plotsummary"] = "<html><body><p>Top of the page</p></body></html>";
            // The poster URL has no entry, so it gets 404 and the cover is expected to be the
            // Resources.output image.
            pages[site + "/title/tt1/"] = "<html><body><a name=\"poster\"><img src=\"" + site + "/poster/gone.png\" ></a>" +
                "<b>Plot Outline:</b> Cat chases mouse.<br></body></html>";
            // For tt2 neither the plot paragraph nor the outline is closed, so the plot is
            // expected to be empty.
            pages[site + "/title/tt2/plotsummary"] = "<html><body><p class=\"plotpar\">Never closed</body></html>";
            pages[site + "/title/tt2/"] = "<html><body><b>Plot Outline:</b> Never ended</body></html>";
            using (new FixedPages(pages))
            {
                IMDBSearch search = new IMDBSearch();
                search.searchIMDB("Tom & Jerry #1 + 2");
                Assert.Equal(2, search.count);

                search.selectDvd(1);
                Assert.Equal("Cat chases mouse.", search.dvdPlot);
                Assert.Equal(DVD_Displayer.Properties.Resources.output.Size, search.dvdCover.Size);

                search.selectDvd(2);
                Assert.Equal("", search.dvdPlot);
            }
        }

        [Fact]
        public void SavedMovieInfoAndCoverAreReadBackByTheNextScan()
        {
            string root = Support.TempDir();
            string folder = Support.AddMovie(root, "the_matrix");
            Support.AddMovie(root, "heat");
            using (new MovieSite("10/18/06"))
            {
                frmMain form = Support.Start(3, root, "/bin/true", "%T");
                ListBox list = Support.Get<ListBox>(form, "movieList");
                list.SelectedIndex = list.FindStringExact("Matrix, The");

                Support.Call(form, "editDVDInfoToolStripMenuItem_Click", null, EventArgs.Empty);
                // Opening the editor is expected to search for the selected title and show the
                // first result.
                Assert.Equal("The Matrix (1999)", Support.Get<TextBox>(form, "textMovieTitle").Text);
                Support.Call(form, "btnSearchNext_Click", null, EventArgs.Empty);
                Support.Call(form, "btnSearchNext_Click", null, EventArgs.Empty);
                Support.Call(form, "btnSearchPrevious_Click", null, EventArgs.Empty);
                // Next, next, then previous lands on result 2, whose number labelSearchResult
                // shows.
                Assert.Equal("2", Support.Get<Label>(form, "labelSearchResult").Text);
                Support.Get<TextBox>(form, "textMovieCover").Text = "http://www.imdb.com/poster/tt0076759.png";
                Support.Call(form, "updateImg", null, new KeyEventArgs(Keys.Return));
                // Both cover handlers run for the typed address, a key press of Return and then
                // leaving the box.
                Support.Call(form, "updateImgOnLeave", null, EventArgs.Empty);
                Support.Call(form, "btnSaveInfo_Click", null, EventArgs.Empty);

                // The list entry is renamed from the saved title, year included, and stays
                // selected.
                Assert.Equal(list.FindStringExact("Matrix, The (1999)"), list.SelectedIndex);
                Assert.True(File.Exists(Path.Combine(folder, "dvdDisplayerInfo.xml")));
                // The cover is saved as a .jpg beside the info file, in the VIDEO_TS folder.
                Assert.True(File.Exists(Path.Combine(folder, "dvdDisplayer_Cover.jpg")));
                // A new scan, so the values below come from the saved files.
                form.LoadListing();
                list.SelectedIndex = list.FindStringExact("Matrix, The (1999)");
                Movie movie = (Movie)list.SelectedItem;
                Assert.StartsWith("Thomas Anderson", movie.Plotline);
                Assert.Equal("/title/tt0133093/", movie.imdbURL);
                Assert.Equal(new Size(100, 140), movie.Cover.Size);
            }
        }
    }
}
