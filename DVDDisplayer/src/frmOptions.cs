using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
using MergeInPlayerConfig;
using System.IO;
using System.Security.AccessControl;

namespace DVD_Displayer
{
    /// <summary>
    /// The options/preferences/settings form
    /// </summary>
    public partial class frmOptions : Form
    {
        private Options OriginalOptions;

        private Options options;
        private CurrencyManager locationManager;
        private CurrencyManager playerManager;

        public string newPlayerName;

        private frmMain _parentForm;

        // The player whose location and parameters the text boxes show.
        private Player shownPlayer;

        public delegate void delPassData();

        /// <summary>
        /// Create a new settings form
        /// </summary>
        public frmOptions()
        {
            InitializeComponent();
            options = new Options();
            
            try
            {
                // populate the combo that contains the list of available 
                // dvd players
                dropdown_players.DataSource = options.Players;
                dropdown_players.DisplayMember = "name";
                // The currency manager is fetched for the same list object the combo is bound to,
                // so Refresh after Add, Remove or rename redraws the combo.
                playerManager = (CurrencyManager)this.BindingContext[options.Players];

                // select the player that is the default in the settings
                foreach (Player p in dropdown_players.Items)
                {
                    // Players are matched by name, not by reference, because the default player
                    // may be a separate object from the one in the list; a null default throws and
                    // the empty catch skips the rest of setup.
                    if (p.Name.Equals(options.DefaultPlayer.Name))
                    {
                        dropdown_players.SelectedItem = p;
                        break;
                    }
                }

                // set the search depth to the user defined value
                txtSearchDepth.Value = options.SearchDepth;

                // populate the list of dvd search locations
                LocationList.Items.Clear();
                LocationList.DataSource = options.Locations;
                locationManager = (CurrencyManager)this.BindingContext[options.Locations];

                displayPlayerOptions();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Edits the given Options object directly; the parent form is used to reload the listing
        /// on save and to restore the copy on cancel.
        /// </summary>
        public frmOptions(Options _Options, frmMain parentForm)
        {
            InitializeComponent();
            _parentForm = parentForm;
            options = _Options;
            // A copy is kept before any edits because the list and player edits below change the
            // caller's Options object in place; Cancel hands the copy back to the parent.
            OriginalOptions = new Options(_Options);


            try
            {
                // populate the combo that contains the list of available 
                // dvd players
                dropdown_players.DataSource = options.Players;
                dropdown_players.DisplayMember = "name";
                playerManager = (CurrencyManager)this.BindingContext[options.Players];

                // select the player that is the default in the settings, if there is one
                foreach (Player p in dropdown_players.Items)
                {
                    if (options.DefaultPlayer != null && p.Name.Equals(options.DefaultPlayer.Name))
                    {
                        dropdown_players.SelectedItem = p;
                        break;
                    }
                }

                // set the search depth to the user defined value
                txtSearchDepth.Value = options.SearchDepth;

                // populate the list of dvd search locations
                LocationList.Items.Clear();
                LocationList.DataSource = options.Locations;
                locationManager = (CurrencyManager)this.BindingContext[options.Locations];

                displayPlayerOptions();
            }
            catch (Exception)
            {
            }
        }
        
        #region Player Preference Section
        private void btn_addPlayer_Click(object sender, EventArgs e)
        {
            frmAddPlayer addform = new frmAddPlayer(this);
            addform.ShowDialog();

            // this code is to add a new player to the dvd players list
            if (newPlayerName != "" && newPlayerName != null)
            {
                // The new player starts with empty location and parameters; the text boxes are
                // cleared to match.
                options.Players.Add(new Player(newPlayerName, "", ""));
                playerManager.Refresh();
                
                // The new player is always last in the list, so its index is Count - 1.
                dropdown_players.SelectedIndex = options.Players.Count - 1;
                txt_playerLocation.Text = "";
                txt_playerParams.Text = "";
            }
            displayPlayerOptions();
        }

        private void btn_SetDefaultPlayer_Click(object sender, EventArgs e)
        {
            // Calling the selection handler right after re-runs the default check, which disables
            // the Set As Default button for the player just chosen.
            options.DefaultPlayer = (Player)dropdown_players.SelectedItem;
            dropdown_players_SelectedIndexChanged(sender, e);
        }

        private void btn_DeletePlayer_Click(object sender, EventArgs e)
        {
            // Removing the default player clears DefaultPlayer, so save makes the player then
            // selected the default.
            if (options.DefaultPlayer != null && options.DefaultPlayer.Name.Equals(((Player)dropdown_players.SelectedItem).Name))
                options.DefaultPlayer = null;
            options.Players.Remove((Player)dropdown_players.SelectedItem);
            playerManager.Refresh();
            dropdown_players.SelectedIndex = playerManager.Position;
            displayPlayerOptions();
        }

        private void btn_changePlayerLoc_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                txt_playerLocation.Text = openFileDialog1.FileName;
        }
        #endregion

        #region Search Location Section
        private void btn_RemoveDVDSearchLocation_Click(object sender, EventArgs e)
        {
            if (LocationList.SelectedItem != null)
            {
                options.Locations.Remove((string)LocationList.SelectedItem);
                locationManager.Refresh();
            }
        }

        private void btn_AddDVDSearchLocation_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
                return;
            options.Locations.Add(folderBrowserDialog1.SelectedPath);
            locationManager.Refresh();
        }
        #endregion

        #region Toolbar(s) Section
        /// <summary>
        /// The text boxes are not bound, so the shown location and parameters are copied into the
        /// selected player here; a player shown earlier got its edits when another was picked.
        /// </summary>
        private void btn_save_Click_1(object sender, EventArgs e)
        {
            try
            {
                // before serializing the options make sure they have
                // everything in them that is needed
                if (dropdown_players.SelectedIndex >= 0)
                {
                    options.Players[dropdown_players.SelectedIndex].Location = txt_playerLocation.Text;
                    options.Players[dropdown_players.SelectedIndex].Parameters = txt_playerParams.Text;
                }
                // NumericUpDown.Value is a decimal; it is turned into its string form and parsed,
                // so a value of 3 becomes "3" and then 3.
                options.SearchDepth = Int32.Parse(txtSearchDepth.Value.ToString());

                // if no default player is selected select the one thats 
                // selected in the dropdown
                if (options.DefaultPlayer == null)
                    options.DefaultPlayer = (Player)dropdown_players.SelectedItem;

                // serialize the options object to the settings file
                XmlSerializer s = new XmlSerializer(typeof(Options));
                // The file sits in the program's startup folder and is overwritten whole each
                // save.
                TextWriter w = new StreamWriter(Application.StartupPath + @"\settings.xml");
                try
                {
                    s.Serialize(w, options);
                }
                finally
                {
                    w.Close();
                }

                // if the form got passed in re-run the movie search (if optional parameters are changed)
                if (!(_parentForm == null))
                {
                    // The listing is reloaded only after the file is written, so a write failure
                    // skips the reload and keeps the form open.
                    delPassData d = _parentForm.LoadListing;
                    d();
                }

                // close the settings form
                Close();
            }
            catch (FieldAccessException exc)
            {
                MessageBox.Show(exc.Message + "\r\n\r\nDVD Displayer does not have permission to search this location.");
            }
            catch (UnauthorizedAccessException exc)
            {
                MessageBox.Show(exc.Message + "\r\n\r\nDVD Displayer does not have permission to search this location.");
            }
            catch (Exception exc)
            {
                MessageBox.Show("There was an error writing the configuration file\r\n\r\n" + exc.ToString());
            }
        }

        private void btn_cancel_Click(object sender, EventArgs e)
        {
            // OriginalOptions is null when built with the parameterless constructor, so nothing is
            // restored then.
            if (_parentForm != null && OriginalOptions != null)
                _parentForm.options = OriginalOptions.Clone();
            
            // close the settings form
            Close();
        }

        private void dropdown_players_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The text boxes are not bound: edits to the player shown until now are kept
                // in it before the newly selected player is shown.
                if (shownPlayer != null)
                {
                    shownPlayer.Location = txt_playerLocation.Text;
                    shownPlayer.Parameters = txt_playerParams.Text;
                }
                Player selectedPlayer = (Player)dropdown_players.SelectedItem;
                shownPlayer = selectedPlayer;
                txt_playerLocation.Text = selectedPlayer.Location;
                txt_playerParams.Text = selectedPlayer.Parameters;

                // check to see if the player displayed is the default player
                if (options.DefaultPlayer.Name.Equals(((Player)dropdown_players.SelectedItem).Name))
                {
                    btn_setDefaultPlayer.Enabled = false;
                }
                else
                {
                    btn_setDefaultPlayer.Enabled = true;
                }
            }
            catch
            { }
        }
        #endregion

        /// <summary>
        /// Player buttons and fields are shown only while a player is selected, for example after
        /// the last player is deleted they all hide.
        /// </summary>
        private void displayPlayerOptions()
        {
            bool enableOptions;

            if (dropdown_players.SelectedItem != null)
                enableOptions = true;
            else
                enableOptions = false;

            btn_DeletePlayer.Enabled = enableOptions;
            btn_Rename.Enabled = enableOptions;
            btn_setDefaultPlayer.Enabled = enableOptions;
            labelParameters.Visible = enableOptions;
            labelPlayerLocation.Visible = enableOptions;
            txt_playerParams.Visible = enableOptions;
            txt_playerLocation.Visible = enableOptions;
            btn_change_player_loc.Visible = enableOptions;
        }

        private void btn_Rename_Click(object sender, EventArgs e)
        {
            frmAddPlayer addform = new frmAddPlayer(this);
            addform.ShowDialog();

            // rename the selected player in the dvd players list
            if (newPlayerName != "" && newPlayerName != null)
            {
                ((Player)dropdown_players.SelectedItem).Name = newPlayerName;
                playerManager.Refresh();
                dropdown_players.SelectedIndex = playerManager.Position;
            }
            displayPlayerOptions();
        }
    }
}
