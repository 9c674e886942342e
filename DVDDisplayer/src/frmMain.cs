/*
 * A DVD library window. On startup it restores the saved window size, reads settings.xml into
 * Options (or offers to create it through the options dialog), and scans each configured location
 * for folders holding VIDEO_TS.IFO. The resulting MovieCollection is bound to the sorted list box,
 * and a remote version page is checked. Selecting a movie shows its cover and plot. Play starts
 * the chosen Player, replacing the %T and %L tokens with paths from the selected movie. Edit mode
 * reveals search, title and cover fields filled from an IMDBSearch, and Save writes
 * dvdDisplayerInfo.xml and a cover JPEG into the movie's folder. Options must be loaded before
 * LoadListing runs, and the two currency managers exist only after their lists have been bound.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using MergeInPlayerConfig;
using System.Globalization;
using System.Security.Cryptography;

namespace DVD_Displayer
{
	public partial class frmMain : System.Windows.Forms.Form
	{
        #region Constructor
        /// <summary>
        /// Builds the window, loads settings and the movie list, and runs the daily version check.
        /// If startupParams is not empty, its first element is taken as a player config file and
        /// imported last, once options and the drop-down are in place.
        /// </summary>
        public frmMain(string[] startupParams)
        {
            //
            // Required for Windows Form Designer support
            //
            
            InitializeComponent();
            // A cover typed as a URL is loaded before Save Movie Info reads it back: while an
            // asynchronous load runs the picture box holds its InitialImage instead.
            this.pictureBox1.WaitOnLoad = true;
            // A fresh Settings instance. Window geometry and the two version-check dates are read
            // from it, adjusted below, and written back by the Save call at the end of the
            // constructor.
            DVD_Displayer.Properties.Settings appSettings = new DVD_Displayer.Properties.Settings();

            if (appSettings.mainMaximized == true)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                // Keeps the restored window within the primary screen. Width is capped at screen
                // width minus 20 and height at screen height minus 30. For example, a saved width
                // of 2000 on a 1920-pixel screen gives 1920 < 2020, so the width becomes 1900.
                if (Screen.PrimaryScreen.Bounds.Width < (appSettings.mainX +20))
                {
                    appSettings.mainX = Screen.PrimaryScreen.Bounds.Width - 20;
                }
                if (Screen.PrimaryScreen.Bounds.Height < (appSettings.mainY + 30))
                {
                    appSettings.mainY = Screen.PrimaryScreen.Bounds.Height - 30;
                }
                this.Width = appSettings.mainX;
                this.Height = appSettings.mainY;
            }
            
            
            

            // Any exception leaves _DoSettingsExist false, so frmMain_Load closes the form.
            // InvalidOperationException is what XmlSerializer.Deserialize throws for a malformed
            // file, which is why it gets its own message.
            try
            {
                TextReader tr = new StreamReader(Application.StartupPath + "\\settings.xml");
                options = (Options)serializer.Deserialize(tr);
                tr.Close();

                this._DoSettingsExist = true;
                InitializePlayerDropDown();  
            }
            catch (FileNotFoundException)
            {
                // Choosing No only shows the closing message; the actual close happens in
                // frmMain_Load because _DoSettingsExist is still false.
                DialogResult dr = MessageBox.Show("There is not currently a settings.xml file.  Would you like to create one now?", "File Not Found", MessageBoxButtons.YesNo, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);

                if (dr == DialogResult.Yes)
                {
                    // The parameterless dialog starts from blank options and is shown modally, so
                    // the file check below runs only after the user has closed it.
                    frmOptions theOptionsPage = new frmOptions();
                    theOptionsPage.ShowDialog();

                    // Only Save writes settings.xml; after Cancel there is none to read, so
                    // _DoSettingsExist stays false and the program closes.
                    if (File.Exists(Application.StartupPath + "\\settings.xml"))
                    {
                        TextReader tr = new StreamReader(Application.StartupPath + "\\settings.xml");
                        options = (Options)serializer.Deserialize(tr);
                        tr.Close();
                        
                        this._DoSettingsExist = true;
                        InitializePlayerDropDown();
                    }
                }
                else
                {
                    MessageBox.Show("The application is now closing.", "File Not Found", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (InvalidOperationException)
            {
                MessageBox.Show("An error occured while reading the settings.xml file.");
            }  
            catch (Exception theError)
            {
                MessageBox.Show(theError.ToString());
            }

            // Runs even when no settings were read. In that case options is still the new
            // Options() from the field initializer, and LoadListing swallows any error of its own.
            LoadListing();



            // A Ticks value of 0 is the default DateTime, meaning no check has ever been recorded.
            // After that, the server is asked at most once per calendar day. The dates advance
            // only when checkVersion did not return -2, so a failed lookup is tried again on the
            // next start. With warnIfUpToDate false, the -1 and -2 results show nothing.
            if (appSettings.lastDayVersionWarned.Ticks != 0 && appSettings.lastDayVersionChecked.Ticks != 0)
            {
                if (appSettings.lastDayVersionChecked < System.DateTime.Today)
                {
                    int daysOld = checkVersion();

                    displayUpdateMessages(daysOld, false);
                    if (daysOld != -2)
                    {
                        appSettings.lastDayVersionChecked = System.DateTime.Today;
                        appSettings.lastDayVersionWarned = System.DateTime.Today;
                    }
                }
            }
            else 
            {
                // First recorded run: the check happens at once, and messages and dates follow
                // only when the server answered.
                int daysOld = checkVersion();
                if (daysOld != -2)
                {
                    appSettings.lastDayVersionChecked = System.DateTime.Today;
                    appSettings.lastDayVersionWarned = System.DateTime.Today;
                    displayUpdateMessages(daysOld, false);
                }
            }

            // Persists the clamped geometry together with any new check dates.
            appSettings.Save();

            if (startupParams.Length > 0)
            {
                this.loadPlayerConfig(startupParams[0]);
            }
            
        }
        #endregion Constructor

        #region MenuBar
        #region File
        private void menu_exit_close(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion File

        #region Options
        /// <summary>
        /// The dialog edits the live Options object and receives this form. Afterwards the currency
        /// manager is refreshed so the drop-down shows added or removed players, and the default
        /// player is reselected by name. optionsCurrencyManager is set only in
        /// InitializePlayerDropDown, so this handler relies on settings having loaded.
        /// </summary>
        private void menu_options_click(object sender, System.EventArgs e)
        {
            frmOptions options = new frmOptions(this.options, this);
            options.ShowDialog();
            optionsCurrencyManager.Refresh();

            // Matching is by Name rather than by reference, because XmlSerializer does not keep
            // object identity, so DefaultPlayer is a separate instance from the entries in
            // Players.
            foreach (Player player in dropdown_players.Items)
            {
                if (this.options.DefaultPlayer != null && player.Name.Equals(this.options.DefaultPlayer.Name))
                {
                    this.dropdown_players.SelectedItem = player;
                    break;
                }
            }
            
        }
        #endregion Options

        #region Help
        private void menu_help_click(object sender, System.EventArgs e)
        {
            openWebPage("http://updates.example/faqs.php");
        }
        private void menu_about_click(object sender, System.EventArgs e)
        {
            frmAbout aboutBox = new frmAbout();
            aboutBox.ShowDialog();
        }
        #endregion Help

        #region View
        /// <summary>
        /// Rescans every location from disk; see LoadListing for how the selection is reset.
        /// </summary>
        private void refreshListToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.LoadListing();
        }
        #endregion View

        #region LookForNewVersion
        /// <summary>
        /// Passing true also reports the up-to-date (-1) and failed (-2) results, which the startup
        /// check keeps silent.
        /// </summary>
        private void checkForUpdatesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int daysOld = checkVersion();

            displayUpdateMessages(daysOld, true);
        }
        private void donateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openWebPage("http://sourceforge.net/donate/index.php?group_id=GROUP_ID");
        }
        #endregion LookForNewVersion
        #endregion MenuBar

        #region UserFormButtons
        //Play DVD
        private void btn_play_Click(object sender, System.EventArgs e)
        {
            playSelectedDVD();
        }
        //Movie Information (IMDB)
        private void btnMovieInfo_Click(object sender, System.EventArgs e)
        {
            // Starting a fresh IMDBSearch drops results left from an earlier edit, so the arrow
            // buttons and the saved imdbURL only reflect the search editMode may now run.
            movieSearch = new IMDBSearch();
            this.editMode();
        }
        //Rename and Cover Art
        private void btnSaveInfo_Click(object sender, System.EventArgs e)
        {
            // viewMode restores the layout first. Hiding the edit fields does not clear them, so
            // their text is still read below.
            this.viewMode();
            // Only the first line of the multiline title box is used, passed through
            // moveUselessWords. For example, "The Matrix" is stored as "Matrix, The". An empty box
            // leaves the old title in place.
            textMovieTitle.Text = textMovieTitle.Text.Trim();
            if (textMovieTitle.Text != "")
            {
                ((Movie)movieList.SelectedItem).Title = moveUselessWords(textMovieTitle.Lines[0]);
            }
            
            ((Movie)movieList.SelectedItem).Plotline = textMoviePlot.Text;

            ((Movie)movieList.SelectedItem).Cover = this.pictureBox1.Image;

            // The IMDB link is replaced only when the current search produced one; otherwise the
            // movie keeps the link it already had.
            if ((movieSearch.imdbURL != "") && (movieSearch.imdbURL != null))
            {
                ((Movie)movieList.SelectedItem).imdbURL = movieSearch.imdbURL;
            }

            // The cover JPEG is written only when the shown image differs from the placeholder
            // resource and was changed in this edit session (by a search or a typed URL). An
            // unchanged cover is therefore not re-encoded.
            if (!Compare(pictureBox1.Image, DVD_Displayer.Properties.Resources.output))
            {
                try
                {
                    if (!this._imageIsOrginial)
                    {
                        this.pictureBox1.Image.Save(System.IO.Path.Combine(((Movie)movieList.SelectedItem).Path, "dvdDisplayer_Cover.jpg"), System.Drawing.Imaging.ImageFormat.Jpeg);
                    }
                }
                catch (Exception theError)
                {
                    MessageBox.Show("There was an error saving the DVD cover art.\r\n\r\n" + theError.ToString());
                }
            }
            
            
            // The info is written into the movie's own folder as dvdDisplayerInfo.xml, which
            // walkTree reads back on the next scan. A failed write is reported like the cover's.
            XmlSerializer s = new XmlSerializer(typeof(Movie));
            try
            {
                // The XML file sits next to VIDEO_TS.IFO in Path, where walkTree looks for it.
                using (TextWriter w = new StreamWriter(((Movie)movieList.SelectedItem).Path + "\\dvdDisplayerInfo.xml"))
                {
                    s.Serialize(w, ((Movie)movieList.SelectedItem));
                }
            }
            catch (Exception theError)
            {
                MessageBox.Show("There was an error saving the DVD info.\r\n\r\n" + theError.ToString());
            }

            // Clears the search so a later Save without a new search does not reuse this result's
            // imdbURL.
            movieSearch = new IMDBSearch();

            // Refresh makes the list show the edited Title. Setting SelectedIndex raises
            // SelectedIndexChanged, which reloads the cover and plot from the stored Movie.
            this.moviesCurrencyManager.Refresh();
            movieList.SelectedIndex = moviesCurrencyManager.Position;
        }
        //Movie Information (IMDB) Next Search Result
        private void btnSearchNext_Click(object sender, System.EventArgs e)
        {
            // Search results are numbered from 1. Next is enabled only while index < count, so
            // index + 1 never exceeds the upper bound that selectDvdSearchResult checks.
            selectDvdSearchResult(movieSearch.index + 1);
        }

        //Movie Information (IMDB) Previous Search Result
        private void btnSearchPrevious_Click(object sender, System.EventArgs e)
        {
            // Previous is enabled only while index > 1, so index - 1 stays at 1 or above;
            // selectDvdSearchResult itself checks only the upper bound.
            selectDvdSearchResult(movieSearch.index - 1);
        }

        #endregion UserFormButtons

        #region UserActions
        //If Windows Initialization Fails dont load form
        private void frmMain_Load(object sender, System.EventArgs e)
        {
            // Closes the window when the constructor could not read or create settings.xml, so the
            // form is never used without Options.
            if (this._DoSettingsExist == false)
            {
                this.Close();
            }
        }
        //IMDB Quicklink
        private void iMDBPageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openImdbPage();
        }

        //Stop Double Click From Selecting IMDB
        private void movieList_doubleClick(object sender, MouseEventArgs e)
        {

        }
        //New Movie Selected
        private void movieList_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Every selection change leaves edit mode, marks the cover as unchanged, shows the
            // movie's stored cover and plot, and discards any search in progress.
            this.viewMode();
            this._imageIsOrginial = true;
            pictureBox1.Image = ((Movie)movieList.SelectedItem).Cover;
            textMoviePlot.Text = ((Movie)movieList.SelectedItem).Plotline;
            movieSearch = new IMDBSearch();
        }
        //Edit Panel Click Search
        private void searchNow(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter runs the search and shows result 1. The picture box then holds the result's
            // cover, so the image is flagged as changed for Save.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.movieSearch.searchIMDB(textMovieSearch.Text);
                selectDvdSearchResult(1);
                this._imageIsOrginial = false;   
            }
        }
        //Edit Panel Click Custom Cover
        private void updateImg(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // ImageLocation accepts a file path or URL. Because WaitOnLoad is set in the
            // constructor, the image is loaded before this handler returns.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if ((textMovieCover.Text != "") && (textMovieCover.Text != null))
                {
                    this.pictureBox1.ImageLocation = textMovieCover.Text;
                    this._imageIsOrginial = false;
                } 
            }
        }
        //Movie is selected press enter
        private void movieList_keyPressed(object sender, System.Windows.Forms.KeyEventArgs e)
        {
             // Enter on the list plays the selected movie with the player chosen in the drop-down.
             if (Keys.Return == e.KeyCode)
             {
                 this.playSelectedDVD();
             }
        }
        /// <summary>
        /// Handles both right-click selection and double-click play. The path is recorded before a
        /// right-click may move the selection. A double-click plays only if the selection is still
        /// the same movie, so a double right-click that lands on another item does not start it.
        /// </summary>
        private void movieList_mouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (movieList.SelectedItem == null)
            {
                return;
            }

            string oldPath = ((Movie)movieList.SelectedItem).Path;

            // A right-click moves the selection to the item under the cursor, so the context
            // menu acts on that item. On empty space IndexFromPoint returns -1 and the selection
            // stays, so the check below never meets a null selection.
            if (MouseButtons.Right == e.Button && movieList.IndexFromPoint(e.Location) >= 0)
            {
                movieList.SelectedIndex = movieList.IndexFromPoint(e.Location);
            }

            if (e.Clicks > 1 && oldPath.Equals(((Movie)movieList.SelectedItem).Path) )
            {
                this.playSelectedDVD();
            }
        }
        /// <summary>
        /// Does the same as the Enter handler when focus leaves the cover box, so a URL that was
        /// typed and then tabbed away from is also loaded.
        /// </summary>
        private void updateImgOnLeave(object sender, EventArgs e)
        {
            if ((textMovieCover.Text != "") && (textMovieCover.Text != null))
            {
                this.pictureBox1.ImageLocation = textMovieCover.Text;
                this._imageIsOrginial = false;
            }
        }
        //Remember window size
        private void frmClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, including the early close from frmMain_Load. When the window is
            // maximized, Width and Height hold the maximized size, and the constructor then
            // ignores them because mainMaximized is checked first.
            DVD_Displayer.Properties.Settings appSettings = new DVD_Displayer.Properties.Settings();

            appSettings.mainX = this.Width;
            appSettings.mainY = this.Height;
            appSettings.mainMaximized = (this.WindowState == FormWindowState.Maximized);

            appSettings.Save();
        }
        #endregion UserActions

        #region Methods
        /// <summary>
        /// Binds the drop-down to options.Players and keeps its CurrencyManager, which
        /// menu_options_click later refreshes. It then selects the player whose Name matches
        /// DefaultPlayer; if none matches, the binding's own first item stays selected.
        /// </summary>
        private void InitializePlayerDropDown()
        {
            this.dropdown_players.DataSource = options.Players;
            this.dropdown_players.DisplayMember = "name";

            optionsCurrencyManager = (CurrencyManager)BindingContext[options.Players];
            optionsCurrencyManager.Refresh();

            
            foreach (Player player in dropdown_players.Items)
            {
                if (this.options.DefaultPlayer != null && player.Name.Equals(this.options.DefaultPlayer.Name))
                {
                    this.dropdown_players.SelectedItem = player;
                    break;
                }
            }
        }
        /// <summary>
        /// Runs the selected player's Location as the program, with the %T and %L tokens in its
        /// Parameters replaced. Any failure, including no player being selected, ends in the same
        /// message.
        /// </summary>
        private void playSelectedDVD()
        {
            try
            {
                System.Diagnostics.Process.Start(((Player)dropdown_players.SelectedItem).Location, this.ReplaceTokens(((Player)dropdown_players.SelectedItem).Parameters));
            }
            catch
            {
                MessageBox.Show("There was an error running the player.\r\n\r\nThis is likely caused by An incorrect players location Tools --> Options");
            }
        }
        /// <summary>
        /// Check if an image is the same image as another image, using a basic compare.
        /// </summary>
        /// <param name="bmp1">Image 1</param>
        /// <param name="bmp2">Image 2</param>
        /// <returns>True/False</returns>
        private bool Compare(Image bmp1, Image bmp2)
        {
            // if the Size of both images are diffrent, then we don't need to look any futher.
            if (bmp1.Size != bmp2.Size)
                return false;
            // now let's check the image resolutions.
            if (bmp1.HorizontalResolution != bmp2.HorizontalResolution && bmp1.VerticalResolution != bmp2.VerticalResolution)
                return false;
            // now we know it might work, create a new image converter in memory.
            try
            {
                // Each image is converted to a byte array by ImageConverter, and then the two
                // arrays' SHA-256 hashes are compared. The earlier resolution test returns false
                // only when both the horizontal and vertical resolutions differ. A difference in
                // one axis alone still goes on to the hash check.
                System.Drawing.ImageConverter imageConverterObject = new System.Drawing.ImageConverter();
                byte[] img1 = new byte[1]; // create the first byte[] buffer.
                img1 = (byte[])imageConverterObject.ConvertTo(bmp1, img1.GetType()); // convert image 1 to byte array.
                byte[] img2 = new byte[1]; // create the second byte[] buffer.
                img2 = (byte[])imageConverterObject.ConvertTo(bmp2, img2.GetType()); // convert image 2 to byte array.
                System.Security.Cryptography.SHA256Managed sha = new System.Security.Cryptography.SHA256Managed(); // create the new crypt object.

                byte[] hash1 = sha.ComputeHash(img1); // build the buffer hash of image1.
                byte[] hash2 = sha.ComputeHash(img2); // build the buffer hash of image2.
                // SHA-256 gives 32 bytes for each image, so the loop compares all of them. Any
                // mismatch means the images differ.
                for (int i = 0; (i < hash1.Length && i < hash2.Length); i++) // 256 bits
                {
                    if (hash1[i] != hash2[i]) // compare the two via hash.
                        return false; // the hashes not the same.
                }
            }
            catch
            {
                // If either conversion or the hashing throws, the two images are treated as equal.
                return true;
            }
            


            return true; // it should be the same, both hashes match.
        }

        /// <summary>
        /// Loads all Movies from the folders in the settings.xml file into the list on my form.
        /// </summary>
        public void LoadListing()
        {
            // Rebuilds _MovieCollection from scratch. Each location is walked down to
            // options.SearchDepth and the results are merged. Any exception is swallowed, leaving
            // the list as far as it was built.
            try
            {
                _MovieCollection.Clear();

                foreach (string theLocation in options.Locations)
                {
                    DirectoryInfo theStartingPoint = new DirectoryInfo(theLocation);
                    _MovieCollection.AddCollection(this.walkTree(theStartingPoint, options.SearchDepth));
                }
                
                // The CurrencyManager is fetched after DataSource is set, because BindingContext
                // hands out the manager for that list object. Position is 0 for a non-empty list
                // and -1 for an empty one, and the edit button follows whether a movie ended up
                // selected.
                movieList.DataSource = _MovieCollection;
                movieList.DisplayMember = "Title";
                moviesCurrencyManager = (CurrencyManager)BindingContext[_MovieCollection];
                moviesCurrencyManager.Refresh();
                movieList.SelectedIndex = moviesCurrencyManager.Position;
                labelMovies.Text = "Movies: " + movieList.Items.Count.ToString();
                if (movieList.SelectedValue != null)
                {
                    btnFindMovie.Enabled = true;
                }
                else
                {
                    btnFindMovie.Enabled = false;
                }
                
            }
            catch (Exception)
            {
                
            }
        }

        /// <summary>
        /// Recursive scan of the folder tree. depth counts the levels at which files are still
        /// examined, and a call with depth 0 returns an empty collection. For example, with
        /// SearchDepth 2 and Movies\Film\VIDEO_TS, Movies is scanned at 2, Film at 1, and VIDEO_TS
        /// at 0, so its IFO is found only from SearchDepth 3. On a caught error it returns whatever
        /// the subfolders already contributed.
        /// </summary>
        private MovieCollection walkTree(DirectoryInfo incommingDir, int depth)
        {
            MovieCollection retVal = new MovieCollection();
            try
            {
                Movie myMovie = new Movie();
                // Folders named System Volume Information are skipped in any letter case.
                if (depth > 0 && incommingDir.Name.ToUpper().Equals("SYSTEM VOLUME INFORMATION") == false)
                {
                    foreach (DirectoryInfo subDir in incommingDir.GetDirectories())
                    {
                        retVal.AddCollection(walkTree(subDir, depth - 1));
                    }
                    foreach (FileInfo subFile in incommingDir.GetFiles())
                    {
                        if (subFile.Name.ToUpper() == "VIDEO_TS.IFO")
                        {

                            //Get the title
                            TextInfo myTI =  new CultureInfo("en-US", false).TextInfo;
                            string newTitle = "";
                            string newPlot = "";

                            // The title comes from the folder name, or from the parent's name when
                            // the IFO sits in VIDEO_TS. For example, the_dark_knight\VIDEO_TS
                            // becomes "the dark knight", then "The Dark Knight", then "Dark
                            // Knight, The".
                            if (incommingDir.Name.ToUpper() == "VIDEO_TS")
                            {
                                newTitle = moveUselessWords(myTI.ToTitleCase(incommingDir.Parent.Name.ToLower().Replace("_", " ")));
                            }
                            else
                            {
                                newTitle = moveUselessWords(myTI.ToTitleCase(incommingDir.Name.ToLower().Replace("_", " ")));
                            }

                            foreach (FileInfo myFile in incommingDir.GetFiles())
                            {
                                // The length test skips short names. dvdDisplayerInfo.xml is 20
                                // characters long. When that file is found, the deserialized Movie
                                // replaces the one created above, bringing its Title, Plotline and
                                // imdbURL with it.
                                if (myFile.Name.Length > 18)
                                {
                                    if (myFile.Name.ToUpper() == "DVDDISPLAYERINFO.XML")
                                    {
                                        XmlSerializer s = new XmlSerializer(typeof(Movie));
                                        TextReader r = new StreamReader(myFile.FullName);
                                        try
                                        {
                                            myMovie = (Movie)s.Deserialize(r);
                                        }
                                        finally
                                        {
                                            r.Close();
                                        }
                                    }
                                }
                            }

                            // A temporary PictureBox loads the cover file; the placeholder is set
                            // first and stays if no cover loads. The prefix test compares the
                            // first 17 characters, DVDDISPLAYER_COVE, so any longer file starting
                            // that way counts, and the last one loaded wins.
                            PictureBox pictureBox1 = new PictureBox();
                            pictureBox1.Image = DVD_Displayer.Properties.Resources.output;
                            myMovie.Cover = pictureBox1.Image;
                            foreach (FileInfo myFile in incommingDir.GetFiles())
                            {

                                if (myFile.Name.Length > 18)
                                {
                                    if (myFile.Name.ToUpper().Substring(0, 17) == "DVDDISPLAYER_COVER.JPG".Substring(0, 17))
                                    {
                                        try
                                        {
                                            // A cover that fails to load is reported, and the
                                            // movie keeps the previous image.
                                            pictureBox1.Load(myFile.FullName);
                                            myMovie.Cover = pictureBox1.Image;
                                        }
                                        catch (Exception theError)
                                        {
                                            MessageBox.Show(theError.ToString());
                                        }
                                    }
                                }
                            }

                            // This runs when no saved plot exists. Both title and plot are
                            // replaced, either from a file starting with DVDDISPLAYER_DATA (read
                            // through savedInfoClass) or from the folder-derived title and an
                            // empty plot. As a result, a saved XML with an empty plot also loses
                            // its saved title here.
                            if ((myMovie.Plotline == "") || (myMovie.Plotline == null))
                            {
                                foreach (FileInfo myFile in incommingDir.GetFiles())
                                {

                                    if (myFile.Name.Length > 18)
                                    {
                                        if (myFile.Name.ToUpper().Substring(0, 17) == "DVDDISPLAYER_DATA.cfg".Substring(0, 17))
                                        {
                                            savedInfoClass oldInfo = new savedInfoClass();
                                            oldInfo.LoadOptions(incommingDir.FullName);
                                            newTitle = oldInfo.Title;
                                            newPlot = oldInfo.Plot;
                                        }
                                    }
                                }

                                myMovie.Title = newTitle;
                                myMovie.Plotline = newPlot;
                            }

                            // ifoLocation and Path are always set from the scanned folder and
                            // never taken from the XML. If the folder is moved, the paths still
                            // follow it. ifoLocation is handed to the player as it is (%T), so it
                            // is joined with the system's own separator.
                            myMovie.ifoLocation = System.IO.Path.Combine(incommingDir.FullName, "VIDEO_TS.IFO");
                            myMovie.Path = incommingDir.FullName;

                            pictureBox1.Dispose();
                            retVal.Add(myMovie);
                        }

                    }
                }
            }
            catch (DirectoryNotFoundException e)
            {
                // Each handler reports the problem, except IOException, which is silent. Every
                // handler returns the movies collected from subfolders before the failure, so one
                // bad folder does not empty its parent's results.
                MessageBox.Show(e.Message + "\r\n\r\nThe above directory was not found");
                return retVal;
            }
            catch (IOException)
            {
                return retVal;
            }
            catch (System.FieldAccessException e)
            {
                MessageBox.Show(e.Message + "\r\n\r\nDVD Displayer does not have permission to search this location.");
                return retVal;
            }
            catch (UnauthorizedAccessException e)
            {
                MessageBox.Show(e.Message + "\r\n\r\nDVD Displayer does not have permission to search this location.");
                return retVal;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString()); 
                return retVal;
            }
            return retVal;
        }

        /// <summary>
        /// Moves moveUselessWords like "The " and "An " to the end of the Movie Title.
        /// </summary>
        /// <param name="text">Incoming Title</param>
        /// <returns>Cleaned up title</returns>
        private static string moveUselessWords(string text)
        {
            // ToTitleCase with the en-US culture capitalizes the first letter of each word but
            // leaves words that are entirely upper case unchanged. Because of this, "the matrix"
            // is matched as "The " below.
            text = text.Trim();
            TextInfo myTI = new CultureInfo("en-US", false).TextInfo;
            text = myTI.ToTitleCase(text);

            // i is the index just past the first space. It is 0 when there is no space, in which
            // case a single-word title is returned title-cased but otherwise unchanged.
            int i = (text.IndexOf(" ") + 1);
            if (i > 0)
            {
                string firstWord = text.Substring(0, i);
                bool isUselessWord = false;
                // isUselessWord marks a leading article or filler word that should be moved to the
                // end.
                switch (firstWord)
                {
                    case "The ":
                        isUselessWord = true;
                        break;
                    case "An ":
                        isUselessWord = true;
                        break;
                    case "A ":
                        isUselessWord = true;
                        break;
                    case "Of ":
                        isUselessWord = true;
                        break;
                    case "That ":
                        isUselessWord = true;
                        break;
                }
                if (isUselessWord == true)
                {

                    string theRest = text.Substring(i);
                    string firstWordNoSpace = text.Substring(0, i - 1);
                    int indexofColon = theRest.IndexOf(":");

                    // The article is inserted before the first colon. If there is none, or it is
                    // at index 0, it goes before the last " (", and failing that, at the end. For
                    // example, "The Lord Of The Rings: The Return" has its colon at 17 in the
                    // remainder, giving "Lord Of The Rings, The: The Return", and "The Thing
                    // (Remake)" gives "Thing, The (Remake)".
                    if (indexofColon < 1)
                    {
                        indexofColon = theRest.LastIndexOf(" (");
                        if (indexofColon < 1)
                        {
                            indexofColon = theRest.Length;
                        }
                    }

                    text = theRest.Insert(indexofColon, ", " + firstWordNoSpace);
                }
            }
            return text;
        }
        /// <summary>
        /// replaces the %L and %T tokens with the appropreate path for the currently selected dvd.
        /// </summary>
        /// <param name="param">The incoming parameters from options</param>
        /// <returns></returns>
        private string ReplaceTokens(string param)
        {
            // %T becomes the full path to VIDEO_TS.IFO and %L the folder holding it. For example,
            // "%T /fullscreen" becomes "C:\DVD\Film\VIDEO_TS.IFO /fullscreen". Paths are inserted
            // without quotes, so a configuration that needs paths with spaces must quote the token
            // itself.
            param = ((Player)dropdown_players.SelectedItem).Parameters;
            param = param.Replace("%T", ((Movie)movieList.SelectedItem).ifoLocation);

            param = param.Replace("%L", ((Movie)movieList.SelectedItem).Path);
            return param;
        }
        /// <summary>
        /// Change components to accept input from user.
        /// </summary>
        private void editMode()
        {
            // Entering edit mode shifts the plot label and box down 97 pixels and shrinks the box
            // by the same amount, making room for the search, cover and title fields. viewMode
            // undoes this with -97. The visibility guard keeps repeated calls from shifting twice,
            // so the two methods must stay paired.
            int heightChange = 97;
            if (this.textMovieSearch.Visible == false)
            {
                
                textMovieCover.Visible = true;
                labelMovieCover.Visible = true;
                textMovieSearch.Visible = true;
                labelMovieSearch.Visible = true;
                textMovieTitle.Visible = true;
                labelMovieTitle.Visible = true;
                labelSearchCount.Visible = true;
                labelSearchOf.Visible = true;
                labelSearchResult.Visible = true;
                labelSearchCount.Text = "0";
                labelSearchResult.Text = "0";
                btnSearchNext.Visible = true;
                btnSearchPrevious.Visible = true;
                btnSearchNext.Enabled = false;
                btnSearchPrevious.Enabled = false;
                btnFindMovie.Visible = false;
                btnSaveInfo.Visible = true;
                labelMoviePlot.Top = labelMoviePlot.Top + heightChange;
                textMoviePlot.Height = textMoviePlot.Height - heightChange;
                textMoviePlot.Top = textMoviePlot.Top  + heightChange;
            }
            try
            {
                textMovieSearch.Text = "";
                textMovieCover.Text = ""; 
                // A movie with a blank plot and the placeholder cover triggers an automatic search
                // by its title. Otherwise only the title box is filled. Any exception, as when no
                // movie is selected, is reported with the message below.
                if (((Movie)movieList.SelectedItem).Plotline.Trim() == "" && Compare(((Movie)movieList.SelectedItem).Cover, DVD_Displayer.Properties.Resources.output))
                {
                    textMovieSearch.Text = ((Movie)movieList.SelectedItem).Title.ToString();
                    textMovieCover.Text = "";
                    this.searchAndPopulate();
                }
                else
                {
                    textMovieTitle.Text = ((Movie)movieList.SelectedItem).Title;
                }
            }
            catch
            {
                MessageBox.Show("You must select a movie first.\r\n\r\nTo add movies, click \"Tools\" -> \"Options\"");
            }
        }
        /// <summary>
        /// Change compojnents to accept no user input
        /// </summary>
        private void viewMode()
        {
            // Acts only while the edit fields are showing. It is the exact reverse of editMode's
            // layout change, keeping the plot box's position and height consistent.
            if (this.textMovieSearch.Visible == true)
            {
                int heightChange = -97;
                textMovieCover.Visible = false;
                labelMovieCover.Visible = false;
                textMovieSearch.Visible = false;
                labelMovieSearch.Visible = false;
                textMovieTitle.Visible = false;
                labelMovieTitle.Visible = false;
                labelSearchCount.Visible = false;
                labelSearchOf.Visible = false;
                labelSearchResult.Visible = false;
                btnSearchNext.Visible = false;
                btnSearchPrevious.Visible = false;
                btnFindMovie.Visible = true;
                btnSaveInfo.Visible = false;

                labelMoviePlot.Top = labelMoviePlot.Top + heightChange;
                textMoviePlot.Height = textMoviePlot.Height - heightChange;
                textMoviePlot.Top = textMoviePlot.Top + heightChange;  
            }
        }
        /// <summary>
        /// Search and populate edit components.
        /// </summary>
        private void searchAndPopulate()
        {
            // Shares its three steps with the Enter handler in the search box. The image is
            // flagged as changed because the first result's cover replaces the picture.
            this.movieSearch.searchIMDB(textMovieSearch.Text);
            selectDvdSearchResult(1);
            this._imageIsOrginial = false;
        }
        /// <summary>
        /// Based on the current search items, make buttons visible ornot.
        /// </summary>
        private void searchButtonsUpdate()
        {
            // Shows "index of count". For example, with 3 results, index 1 enables only Next,
            // index 2 enables both, and index 3 enables only Previous.
            labelSearchResult.Text = this.movieSearch.index.ToString();
            labelSearchCount.Text = this.movieSearch.count.ToString();
            // With one result or none, both arrow buttons are disabled.
            if (this.movieSearch.count > 1)
            {
                if (this.movieSearch.index < this.movieSearch.count)
                {
                    btnSearchNext.Enabled = true;
                }
                else
                {
                    btnSearchNext.Enabled = false;
                }
                if (this.movieSearch.index > 1)
                {
                    btnSearchPrevious.Enabled = true;
                }
                else
                {
                    btnSearchPrevious.Enabled = false;
                }
            }
            else
            {
                btnSearchNext.Enabled = false;
                btnSearchPrevious.Enabled = false;
            }
        }
        /// <summary>
        /// Select a dvd search result to display information about.
        /// </summary>
        /// <param name="dvdNumber">The dvd number (0 to Count)</param>
        private void selectDvdSearchResult(int dvdNumber)
        {
            // Only the upper bound is checked; callers pass 1 or an index kept in range by the
            // button states. When there are no results, a fixed message fills the fields and the
            // labels show the search's values.
            if (this.movieSearch.count > 0)
            {
                if (dvdNumber <= this.movieSearch.count)
                {
                    this.movieSearch.selectDvd(dvdNumber);
                    pictureBox1.Image = this.movieSearch.dvdCover;
                    textMoviePlot.Text = this.movieSearch.dvdPlot;
                    textMovieTitle.Text = this.movieSearch.dvdTitle;
                    searchButtonsUpdate();
                }
            }
            else
            {
                textMoviePlot.Text = "No Movies Found!\r\nYou can try searching for a different movie title, or enter in your own Title, Plot and Cover.";
                textMovieTitle.Text = "No Movies Found!";
                searchButtonsUpdate();
            }
        }
        /// <summary>
        /// Returns the number of days old this version is,
        /// -1 is the version is newer,
        /// -2 is no version could be found.
        /// </summary>
        /// <returns></returns>
        private Int32 checkVersion()
        {
            // The first line of the page, up to "\r", must be a date in M/d/yy form. A null page,
            // a missing "\r" (which makes Substring throw), or an unparseable date all return -2.
            String versionPath = "http://updates.example/version.php";
            string text = IMDBSearch.GetPage(versionPath, 1);

            if (text != null)
            {
                try
                {
                    int i = text.IndexOf("\r");
                    string item = text.Substring(0, i).Trim();
                    // Both dates are parsed with the same fixed pattern and the invariant culture,
                    // so '/' is a slash and digits are read as month/day/year whatever the UI culture.
                    DateTime newDate = DateTime.ParseExact(item, "M/d/yy", CultureInfo.InvariantCulture);
                    DateTime oldDate = DateTime.ParseExact(this.thisReleaseDate, "M/d/yy", CultureInfo.InvariantCulture);
                    // If the server's date is later than this build's date, the result is the
                    // number of days since the server's date, clamped at 0. For example, a server
                    // date 10 days ago gives 10. A server date that is not newer gives -1.
                    int days = (newDate - oldDate).Days;
                    if (days > 0)
                    {
                        int daysOld = (DateTime.Today - newDate.Date).Days;
                        if (daysOld < 0)
                        {
                            daysOld = 0;
                        }
                        return daysOld;
                    }
                    return -1;
                }
                catch
                {
                    return -2;
                }
            }
            return -2;
        }
        /// <summary>
        /// Display message boxes based on days old.
        /// -1 is up to date, 0 is on the day of update, anything above one is just more days old.
        /// </summary>
        /// <param name="daysOld"></param>
        /// <param name="warnIfUpToDate"></param>
        private void displayUpdateMessages(int daysOld, bool warnIfUpToDate)
        {
            DialogResult result;
            // 0 announces a release today, 1 uses the singular "day", and larger values the
            // plural. Each branch opens the download page on Yes. The -1 and other negative
            // results are shown only for a manual check.
            if (daysOld >= 0)
            {
                if (daysOld == 0)
                {
                    result = MessageBox.Show("A new version of DVD Displayer was just released today!\r\n\r\nWould you like to update it now?", "Update Version", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Yes)
                    {
                        this.openWebPage("http://updates.example/download.php");
                    }
                }
                else if (daysOld > 1)
                {
                    result = MessageBox.Show("Your version is " + daysOld + " days old.\r\n\r\nWould you like to update it now?", "Update Version", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Yes)
                    {
                        this.openWebPage("http://updates.example/download.php");
                    }
                }
                else
                {
                    result = MessageBox.Show("Your version is " + daysOld + " day old.\r\n\r\nWould you like to update it now?", "Update Version", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    if (result == DialogResult.Yes)
                    {
                        this.openWebPage("http://updates.example/download.php");
                    }
                }
            }
            else if (daysOld == -1 && warnIfUpToDate == true)
            {
                MessageBox.Show("You have the most current version of DVD Displayer.");
            }
            else if (warnIfUpToDate == true)
            {
                MessageBox.Show("There was an error checking for the most current version.\r\n\r\nTry checking again later.");
            }
        }
        /// <summary>
        /// Show a webpage for the provided url
        /// </summary>
        /// <param name="webUrl"></param>
        private void openWebPage(string webUrl)
        {
            System.Diagnostics.Process prc = new System.Diagnostics.Process();

            // On Windows the URL is started as the file name, so the shell opens it with the
            // default browser; elsewhere xdg-open is handed the URL.
            if (System.Environment.OSVersion.Platform == PlatformID.Unix)
            {
                prc.StartInfo.FileName = "xdg-open";
                prc.StartInfo.Arguments = webUrl;
            }
            else
                prc.StartInfo.FileName = webUrl;
            // Errors from Process.Start, such as no program being able to open the URL, are not
            // caught here and reach the caller.
            prc.Start();
        }
        /// <summary>
        /// Open the IMDB page if it have not already been loaded.
        /// </summary>
        private void openImdbPage()
        {
            // The stored imdbURL is a site-relative path appended to the IMDB host. With an empty
            // list nothing happens.
            if (movieList.Items.Count > 0)
            {
                string imdbUrl = ((Movie)movieList.SelectedItem).imdbURL;
                if ((imdbUrl != "") && (imdbUrl != null))
                {
                    openWebPage("http://www.imdb.com" + imdbUrl);
                }
                else
                {
                    MessageBox.Show("Movie information is not known for this movie.\r\n\r\nUse the help to learn why this occurs.");
                }
            }
        }
        /// <summary>
        /// Load a player configutaion into the settings.xml.
        /// </summary>
        /// <param name="filePath">The path of the incommuing dvddsp file.</param>
        private void loadPlayerConfig(string filePath)
        {
            // Imports a Player from an XML file, gives it a name not already used, adds it to
            // options and optionally makes it the default, then rebinds the drop-down.
            // settings.xml is rewritten after the try block, whether or not the import succeeded.
            try
            {
                XmlSerializer serializer = new XmlSerializer(typeof(Player));
                TextReader reader = new StreamReader(filePath);

                Player newConfig;
                try
                {
                    newConfig = (Player)serializer.Deserialize(reader);
                }
                finally
                {
                    reader.Close();
                }
                newConfig.Name = renameConfigIfNecessary(newConfig.Name, options, 0);
                options.Players.Add(newConfig);
                
                DialogResult dr = MessageBox.Show("Would you like to set this as the default player?\r\n\r\n", "Set as Default?", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                if (dr == DialogResult.Yes)
                {
                    options.DefaultPlayer = newConfig;
                }
                InitializePlayerDropDown();
            }
            catch (Exception theError)
            {
                MessageBox.Show("There was an error loading the config file.  Is the config file corrupt?\r\n\r\n" + theError.ToString());
            }


            XmlSerializer xmlSerial = new XmlSerializer(typeof(Options));
            TextWriter txtWriter = new StreamWriter(Application.StartupPath + "\\settings.xml");
            xmlSerial.Serialize(txtWriter, options);
            txtWriter.Close();
        }
        /// <summary>
        /// Check if a new config file is used, and if a player already exists with that name rename accordingly.
        /// </summary>
        /// <param name="configName">The initial name recieved from the config fie</param>
        /// <param name="optionsConatiner">The options to use.</param>
        /// <param name="configNumber">The number to append if there is another player with this name.</param>
        /// <returns>The new name of the config player.</returns>
        private string renameConfigIfNecessary(string configName, Options optionsConatiner, int configNumber)
        {
            // Appends a counter starting at 1 until no player has the name. For example, if
            // "Player" and "Player1" both exist, the result is "Player2". Each collision adds one
            // recursive call, and the unnumbered name is kept when it is free.
            string configNameToCheck = configName;

            if (configNumber > 0)
                configNameToCheck += configNumber.ToString();

            foreach (Player currentPlayer in optionsConatiner.Players)
            {
                if (currentPlayer.Name.Equals(configNameToCheck))
                    return this.renameConfigIfNecessary(configName, optionsConatiner, configNumber + 1);
            }

            return configNameToCheck;
        }
        #endregion Methods

        #region ContextMenus
        private void playMovieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            playSelectedDVD();
        }

        private void deleteDVDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu also opens over an empty list, with no movie selected.
            if (movieList.SelectedItem == null) return;
            // Path is the folder containing VIDEO_TS.IFO. For a Film\VIDEO_TS layout, only
            // VIDEO_TS and its contents are deleted recursively, and the list is then rescanned
            // from disk.
            DialogResult result;
            result = MessageBox.Show("Are you sure you want to delete all fiels\r\nassociated with the DVD:\r\n\r\n" + ((Movie)movieList.SelectedItem).Title, "Delete All Files?", MessageBoxButtons.OKCancel);
            if (result == DialogResult.OK)
            {
                DirectoryInfo di = new DirectoryInfo(((Movie)movieList.SelectedItem).Path);
                try
                {
                    di.Delete(true);
                    this.LoadListing();
                }
                catch
                {
                    MessageBox.Show("There was an error deleting the.  Perhaps the DVD is currently being used?");
                }
            }
        }

        private void openDVDFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (movieList.SelectedItem == null) return;
            // The path is quoted so a folder name with spaces reaches explorer as one argument.
            // Explorer is located through the WINDIR environment variable.
            string myPath = "\"" + ((Movie)movieList.SelectedItem).Path+ "\"";
            string windowsPath = System.Environment.GetEnvironmentVariable("WINDIR");
            System.Diagnostics.Process prc = new System.Diagnostics.Process();

            prc.StartInfo.FileName = windowsPath + "\\explorer.exe";
            prc.StartInfo.Arguments = myPath;
            prc.Start();
        }

        private void editDVDInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.editMode();
        }

        #endregion ContextMenus

        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            this.openImdbPage();
        }

        private void openPlayerConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // RestoreDirectory puts the process's current directory back after the dialog closes.
            // The chosen file is then imported as if it had been passed on the command line.
            openFileDialog1.InitialDirectory = "c:\\";
            openFileDialog1.Filter = "config file (*.dvddsp)|*.dvddsp|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                this.loadPlayerConfig(openFileDialog1.FileName);
            }
        }

        private void saveSelectedPlayerConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog1.InitialDirectory = "c:\\";
            saveFileDialog1.Filter = "config file (*.dvddsp)|*.dvddsp|All files (*.*)|*.*";
            saveFileDialog1.FilterIndex = 1;
            saveFileDialog1.RestoreDirectory = true;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Writes the player selected in the drop-down in the same XML form that
                // loadPlayerConfig reads back.
                XmlSerializer xmlSerial = new XmlSerializer(typeof(Player));
                TextWriter txtWriter = new StreamWriter(saveFileDialog1.FileName);
                xmlSerial.Serialize(txtWriter, (Player)dropdown_players.SelectedItem);
                txtWriter.Close();
            }
            
        }
    }
}
