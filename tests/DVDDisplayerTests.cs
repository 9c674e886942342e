/*
 * Drives the main form and its options and add-player dialogs without showing them: each test
 * writes a settings.xml through Support.Start, builds frmMain over it, then calls private handlers
 * and reads private fields by reflection. Movie folders come from Support.AddMovie, so each scan
 * sees a VIDEO_TS folder holding VIDEO_TS.IFO. Every Start rewrites the same settings file beside
 * the runner, so these tests depend on the assembly-wide switch that keeps tests from running in
 * parallel. Results are read from the form's _MovieCollection, its controls and the files it
 * writes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DVD_Displayer;
using MergeInPlayerConfig;
using Xunit;

namespace Tests
{
    public class DVDDisplayerTests
    {
        /// <summary>
        /// Linear search by displayed title; returns null when nothing matches, so tests can assert
        /// NotNull on the result.
        /// </summary>
        static Movie Find(frmMain form, string title)
        {
            foreach (Movie movie in form._MovieCollection)
                if (movie.Title == title) return movie;
            return null;
        }

        [Fact]
        public void StartReadsSettingsAndListsMoviesWithTheDefaultPlayerSelected()
        {
            string root = Support.TempDir();
            Support.AddMovie(root, "the_matrix");
            Support.AddMovie(root, "heat");
            // The settings list Other and then Rec, with Rec as default; the dropdown is expected
            // to select Rec, not the first entry.
            frmMain form = Support.Start(3, root, "/bin/true", "%T");

            // Folder the_matrix is expected to show as Matrix, The: underscores become spaces and
            // the leading article moves behind the title.
            Assert.NotNull(Find(form, "Matrix, The"));
            Assert.Equal("Rec", ((Player)Support.Get<ComboBox>(form, "dropdown_players").SelectedItem).Name);
            Assert.Equal("Movies: 2", Support.Get<Label>(form, "labelMovies").Text);
            Assert.Equal(0, Support.Get<ListBox>(form, "movieList").SelectedIndex);
            Assert.True(Support.Get<Button>(form, "btnFindMovie").Enabled);
        }

        [Fact]
        public void ScanHonoursDepthSavedInfoLegacyDataAndRefresh()
        {
            string root = Support.TempDir();
            Support.AddMovie(root, "a_bugs_life");
            // Lies at root/too/deep/hidden, deeper than depth 3 reaches, so it is left out of the
            // count of 3 below.
            Support.AddMovie(Path.Combine(root, "too", "deep"), "hidden");
            string legacy = Path.Combine(root, "heat");
            Directory.CreateDirectory(legacy);
            // A lowercase video_ts.ifo directly in the movie folder, with no VIDEO_TS subfolder,
            // still counts as a movie.
            File.WriteAllText(Path.Combine(legacy, "video_ts.ifo"), "");
            // Bracketed section headers, each followed by its lines; the two plot lines are
            // expected to be rejoined with CRLF after each one.
            File.WriteAllText(Path.Combine(legacy, "dvdDisplayer_Data.txt"), "[Title]\nHeat (Director's Cut)\n[Plot]\nA thief.\nA detective.\n");
            string saved = Support.AddMovie(root, "saved");
            // Saved info, which is expected to replace the title made from the folder name and to
            // supply the plot and IMDb path.
            File.WriteAllText(Path.Combine(saved, "dvdDisplayerInfo.xml"),
                "<?xml version=\"1.0\"?>\n<Movie><Title>My Title</Title><Plotline>My plot</Plotline><imdbURL>/title/tt1/</imdbURL></Movie>");
            // A 20 by 30 cover that the scan is expected to load unchanged.
            using (Bitmap cover = new Bitmap(20, 30)) cover.Save(Path.Combine(saved, "dvdDisplayer_Cover.png"));
            frmMain form = Support.Start(3, root, "/bin/true", "%T");

            Assert.Equal(3, form._MovieCollection.Count);
            Assert.NotNull(Find(form, "Bugs Life, A"));
            Assert.Equal("A thief.\r\nA detective.\r\n", Find(form, "Heat (Director's Cut)").Plotline);
            Movie mine = Find(form, "My Title");
            Assert.Equal("My plot", mine.Plotline);
            Assert.Equal("/title/tt1/", mine.imdbURL);
            Assert.Equal(new Size(20, 30), mine.Cover.Size);
            // Path is the VIDEO_TS folder AddMovie returned, the same folder the info and cover
            // were written into.
            Assert.Equal(saved, mine.Path);

            Support.AddMovie(root, "the_new_one");
            // Refresh rescans the same locations and picks up the folder added after the form
            // started.
            Support.Call(form, "refreshListToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.NotNull(Find(form, "New One, The"));
            Assert.Equal("Movies: 4", Support.Get<Label>(form, "labelMovies").Text);
        }

        /// <summary>
        /// The article moves to the end of the main title, before a colon and subtitle or a
        /// bracketed year, and each word is capitalised.
        /// </summary>
        [Theory]
        [InlineData("the lord of the rings: the two towers", "Lord Of The Rings, The: The Two Towers")]
        [InlineData("a bug's life (1998)", "Bug's Life, A (1998)")]
        [InlineData("heat", "Heat")]
        public void TitlesMoveTheLeadingArticle(string folder, string title)
        {
            // moveUselessWords is static, so it is reached through the type's assembly-qualified
            // name rather than a form instance.
            Assert.Equal(title, Support.CallStatic("DVD_Displayer.frmMain, DVDDisplayer", "moveUselessWords", folder));
        }

        [Fact]
        public void PlayStartsTheSelectedPlayerWithTheIfoAndFolder()
        {
            string log = Path.GetTempFileName();
            // STUB_LOG names the file the scripts in stubs log to, which WaitForLog polls.
            Environment.SetEnvironmentVariable("STUB_LOG", log);
            string root = Support.TempDir();
            string movie = Support.AddMovie(root, "heat");
            frmMain form = Support.Start(3, root, Support.Stub("dvdplayer.sh"), "%T %L");
            ListBox list = Support.Get<ListBox>(form, "movieList");
            Assert.NotNull(list.SelectedItem);

            Support.Call(form, "btn_play_Click", null, EventArgs.Empty);

            // %T is expected to become the VIDEO_TS.IFO path and %L the VIDEO_TS folder, each as
            // its own argument.
            Assert.Equal("player: [" + Path.Combine(movie, "VIDEO_TS.IFO") + "] [" + movie + "]", Support.WaitForLog(log, "player:"));
        }

        [Fact]
        public void OptionsSaveWritesSettingsAndReloadsAndCancelRestores()
        {
            string root = Support.TempDir();
            // The movie sits at root/shelf/heat/VIDEO_TS: not found at depth 2, so the saved depth
            // of 4 must cause a rescan that finds it.
            Support.AddMovie(Path.Combine(root, "shelf"), "heat");
            frmMain form = Support.Start(2, root, "/bin/true", "%T");
            Assert.Equal(0, form._MovieCollection.Count);

            frmOptions options = new frmOptions(form.options, form);
            Support.Get<ComboBox>(options, "dropdown_players").SelectedIndex = 0;
            // Other, at index 0, becomes the default; its parameters are then edited while it is
            // still selected.
            Support.Call(options, "btn_SetDefaultPlayer_Click", null, EventArgs.Empty);
            Support.Get<TextBox>(options, "txt_playerParams").Text = "-f %L";
            // Switching to index 1 must keep the edit made to Other, as the written defaultPlayer
            // below shows.
            Support.Get<ComboBox>(options, "dropdown_players").SelectedIndex = 1;
            Support.Get<NumericUpDown>(options, "txtSearchDepth").Value = 4;
            Support.Call(options, "btn_save_Click_1", null, EventArgs.Empty);

            Assert.Equal(1, form._MovieCollection.Count);
            string written = File.ReadAllText(Support.SettingsPath);
            Assert.Contains("<searchDepth>4</searchDepth>", written);
            Assert.Contains("<defaultPlayer name=\"Other\" location=\"/bin/true\" parameters=\"-f %L\" />", written);

            // Added straight to the live options, so the new dialog sees three players.
            form.options.Players.Add(new Player("Third", "/bin/true", ""));
            options = new frmOptions(form.options, form);
            ComboBox players = Support.Get<ComboBox>(options, "dropdown_players");
            players.SelectedIndex = 2;
            Support.Call(options, "btn_DeletePlayer_Click", null, EventArgs.Empty);
            Assert.Equal(2, form.options.Players.Count);
            // Deleting the last player, index 2, is expected to select the new last one, index 1.
            Assert.Same(form.options.Players[1], players.SelectedItem);
            Support.Call(options, "btn_cancel_Click", null, EventArgs.Empty);
            // Cancel restores the player list as the dialog found it, so the deleted player is
            // back.
            Assert.Equal(3, form.options.Players.Count);
        }

        [Fact]
        public void OptionsOpenOverSettingsWithoutADefaultPlayer()
        {
            string root = Support.TempDir();
            frmMain form = Support.Start(3, root, "/bin/true", "%T");
            // Without a default player the dialog must still open and fill its other fields.
            form.options.DefaultPlayer = null;

            frmOptions options = new frmOptions(form.options, form);

            Assert.Equal(3, Support.Get<NumericUpDown>(options, "txtSearchDepth").Value);
            Assert.Single(Support.Get<ListBox>(options, "LocationList").Items);
        }

        [Fact]
        public void AddPlayerDialogHandsOnTheNameAndCancelLeavesItEmpty()
        {
            // The parameterless constructor needs no settings, which is all the add-player dialog
            // uses here.
            frmOptions options = new frmOptions();
            frmAddPlayer add = new frmAddPlayer(options);
            Support.Get<TextBox>(add, "txt_playerName").Text = "VLC ";
            Support.Call(add, "btn_ok_Click", null, EventArgs.Empty);
            // The trailing space is trimmed by the OK handler.
            Assert.Equal("VLC", options.newPlayerName);

            // Each new dialog empties newPlayerName in its constructor, so after Cancel it is
            // empty although the last OK left VLC.
            add = new frmAddPlayer(options);
            Support.Call(add, "btn_cancel_Click", null, EventArgs.Empty);
            Assert.Equal("", options.newPlayerName);
        }

        [Fact]
        public void ImportedConfigNameClashesGetTheNextFreeNumber()
        {
            string root = Support.TempDir();
            frmMain form = Support.Start(1, root, "/bin/true", "%T");
            form.options.Players.Add(new Player("VLC", "", ""));
            form.options.Players.Add(new Player("VLC1", "", ""));

            // VLC and VLC1 are taken, so the next free suffix, 2, is expected; a name not in use
            // comes back unchanged.
            Assert.Equal("VLC2", Support.Call(form, "renameConfigIfNecessary", "VLC", form.options, 0));
            Assert.Equal("MPlayer", Support.Call(form, "renameConfigIfNecessary", "MPlayer", form.options, 0));
        }

        [Fact]
        public void WindowSizeAndMaximizedStateAreRemembered()
        {
            string root = Support.TempDir();
            frmMain form = Support.Start(1, root, "/bin/true", "%T");
            form.Size = new Size(612, 540);
            // Start rewrites settings.xml with no window size in it, so the size read by the next
            // form is kept apart from that file.
            Support.Call(form, "frmClosing", null, new FormClosingEventArgs(CloseReason.UserClosing, false));
            Assert.Equal(new Size(612, 540), Support.Start(1, root, "/bin/true", "%T").Size);

            form.WindowState = FormWindowState.Maximized;
            Support.Call(form, "frmClosing", null, new FormClosingEventArgs(CloseReason.UserClosing, false));
            Assert.Equal(FormWindowState.Maximized, Support.Start(1, root, "/bin/true", "%T").WindowState);

            // Closing once more in the normal state leaves forms made later in the run
            // unmaximized.
            form.WindowState = FormWindowState.Normal;
            Support.Call(form, "frmClosing", null, new FormClosingEventArgs(CloseReason.UserClosing, false));
        }
    }
}
