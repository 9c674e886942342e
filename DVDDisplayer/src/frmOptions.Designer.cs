namespace DVD_Displayer
{
    partial class frmOptions
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dropdown_players = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelPlayerLocation = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btn_change_player_loc = new System.Windows.Forms.Button();
            this.labelParameters = new System.Windows.Forms.Label();
            this.txt_playerParams = new System.Windows.Forms.TextBox();
            this.btn_save = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_add_player = new System.Windows.Forms.Button();
            this.txt_playerLocation = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_Rename = new System.Windows.Forms.Button();
            this.btn_DeletePlayer = new System.Windows.Forms.Button();
            this.btn_setDefaultPlayer = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtSearchDepth = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.btnRemoveDVDSearchLocation = new System.Windows.Forms.Button();
            this.btnAddDVDSearchLocation = new System.Windows.Forms.Button();
            this.LocationList = new System.Windows.Forms.ListBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchDepth)).BeginInit();
            this.SuspendLayout();
            // 
            // dropdown_players
            // 
            this.dropdown_players.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dropdown_players.FormattingEnabled = true;
            this.dropdown_players.Location = new System.Drawing.Point(88, 19);
            this.dropdown_players.Name = "dropdown_players";
            this.dropdown_players.Size = new System.Drawing.Size(145, 21);
            this.dropdown_players.TabIndex = 0;
            this.dropdown_players.SelectedIndexChanged += new System.EventHandler(this.dropdown_players_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Default Player:";
            // 
            // labelPlayerLocation
            // 
            this.labelPlayerLocation.AutoSize = true;
            this.labelPlayerLocation.Location = new System.Drawing.Point(7, 50);
            this.labelPlayerLocation.Name = "labelPlayerLocation";
            this.labelPlayerLocation.Size = new System.Drawing.Size(83, 13);
            this.labelPlayerLocation.TabIndex = 2;
            this.labelPlayerLocation.Text = "Player Location:";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btn_change_player_loc
            // 
            this.btn_change_player_loc.Location = new System.Drawing.Point(499, 64);
            this.btn_change_player_loc.Name = "btn_change_player_loc";
            this.btn_change_player_loc.Size = new System.Drawing.Size(75, 23);
            this.btn_change_player_loc.TabIndex = 3;
            this.btn_change_player_loc.Text = "Browse...";
            this.btn_change_player_loc.UseVisualStyleBackColor = true;
            this.btn_change_player_loc.Click += new System.EventHandler(this.btn_changePlayerLoc_Click);
            // 
            // labelParameters
            // 
            this.labelParameters.AutoSize = true;
            this.labelParameters.Location = new System.Drawing.Point(6, 93);
            this.labelParameters.Name = "labelParameters";
            this.labelParameters.Size = new System.Drawing.Size(399, 13);
            this.labelParameters.TabIndex = 5;
            this.labelParameters.Text = "Parameters:          ( %T = Path to VIDEO_TS.IFO,  %L = Path to VIDEO_TS Folder )";
            // 
            // txt_playerParams
            // 
            this.txt_playerParams.Location = new System.Drawing.Point(10, 109);
            this.txt_playerParams.Name = "txt_playerParams";
            this.txt_playerParams.Size = new System.Drawing.Size(564, 20);
            this.txt_playerParams.TabIndex = 6;
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(522, 381);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(75, 23);
            this.btn_save.TabIndex = 11;
            this.btn_save.Text = "Save";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click_1);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(441, 381);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(75, 23);
            this.btn_cancel.TabIndex = 12;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // btn_add_player
            // 
            this.btn_add_player.Location = new System.Drawing.Point(239, 17);
            this.btn_add_player.Name = "btn_add_player";
            this.btn_add_player.Size = new System.Drawing.Size(75, 23);
            this.btn_add_player.TabIndex = 13;
            this.btn_add_player.Text = "Add Player";
            this.btn_add_player.UseVisualStyleBackColor = true;
            this.btn_add_player.Click += new System.EventHandler(this.btn_addPlayer_Click);
            // 
            // txt_playerLocation
            // 
            this.txt_playerLocation.Location = new System.Drawing.Point(9, 66);
            this.txt_playerLocation.Name = "txt_playerLocation";
            this.txt_playerLocation.Size = new System.Drawing.Size(484, 20);
            this.txt_playerLocation.TabIndex = 14;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btn_Rename);
            this.groupBox2.Controls.Add(this.btn_DeletePlayer);
            this.groupBox2.Controls.Add(this.btn_setDefaultPlayer);
            this.groupBox2.Controls.Add(this.dropdown_players);
            this.groupBox2.Controls.Add(this.txt_playerLocation);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btn_add_player);
            this.groupBox2.Controls.Add(this.txt_playerParams);
            this.groupBox2.Controls.Add(this.labelPlayerLocation);
            this.groupBox2.Controls.Add(this.labelParameters);
            this.groupBox2.Controls.Add(this.btn_change_player_loc);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(585, 135);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "DVD Player";
            // 
            // btn_Rename
            // 
            this.btn_Rename.Location = new System.Drawing.Point(418, 17);
            this.btn_Rename.Name = "btn_Rename";
            this.btn_Rename.Size = new System.Drawing.Size(75, 23);
            this.btn_Rename.TabIndex = 18;
            this.btn_Rename.Text = "Rename";
            this.btn_Rename.UseVisualStyleBackColor = true;
            this.btn_Rename.Click += new System.EventHandler(this.btn_Rename_Click);
            // 
            // btn_DeletePlayer
            // 
            this.btn_DeletePlayer.Location = new System.Drawing.Point(499, 17);
            this.btn_DeletePlayer.Name = "btn_DeletePlayer";
            this.btn_DeletePlayer.Size = new System.Drawing.Size(75, 23);
            this.btn_DeletePlayer.TabIndex = 17;
            this.btn_DeletePlayer.Text = "Delete";
            this.btn_DeletePlayer.UseVisualStyleBackColor = true;
            this.btn_DeletePlayer.Click += new System.EventHandler(this.btn_DeletePlayer_Click);
            // 
            // btn_setDefaultPlayer
            // 
            this.btn_setDefaultPlayer.Location = new System.Drawing.Point(320, 17);
            this.btn_setDefaultPlayer.Name = "btn_setDefaultPlayer";
            this.btn_setDefaultPlayer.Size = new System.Drawing.Size(92, 23);
            this.btn_setDefaultPlayer.TabIndex = 15;
            this.btn_setDefaultPlayer.Text = "Set As  Default";
            this.btn_setDefaultPlayer.UseVisualStyleBackColor = true;
            this.btn_setDefaultPlayer.Click += new System.EventHandler(this.btn_SetDefaultPlayer_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtSearchDepth);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.btnRemoveDVDSearchLocation);
            this.groupBox3.Controls.Add(this.btnAddDVDSearchLocation);
            this.groupBox3.Controls.Add(this.LocationList);
            this.groupBox3.Location = new System.Drawing.Point(12, 153);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(585, 222);
            this.groupBox3.TabIndex = 16;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "DVD Locations";
            // 
            // txtSearchDepth
            // 
            this.txtSearchDepth.Location = new System.Drawing.Point(112, 196);
            this.txtSearchDepth.Name = "txtSearchDepth";
            this.txtSearchDepth.Size = new System.Drawing.Size(38, 20);
            this.txtSearchDepth.TabIndex = 4;
            this.txtSearchDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 198);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(99, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Max Search Depth:";
            // 
            // btnRemoveDVDSearchLocation
            // 
            this.btnRemoveDVDSearchLocation.Location = new System.Drawing.Point(499, 48);
            this.btnRemoveDVDSearchLocation.Name = "btnRemoveDVDSearchLocation";
            this.btnRemoveDVDSearchLocation.Size = new System.Drawing.Size(75, 23);
            this.btnRemoveDVDSearchLocation.TabIndex = 2;
            this.btnRemoveDVDSearchLocation.Text = "Remove";
            this.btnRemoveDVDSearchLocation.UseVisualStyleBackColor = true;
            this.btnRemoveDVDSearchLocation.Click += new System.EventHandler(this.btn_RemoveDVDSearchLocation_Click);
            // 
            // btnAddDVDSearchLocation
            // 
            this.btnAddDVDSearchLocation.Location = new System.Drawing.Point(499, 19);
            this.btnAddDVDSearchLocation.Name = "btnAddDVDSearchLocation";
            this.btnAddDVDSearchLocation.Size = new System.Drawing.Size(75, 23);
            this.btnAddDVDSearchLocation.TabIndex = 1;
            this.btnAddDVDSearchLocation.Text = "Add";
            this.btnAddDVDSearchLocation.UseVisualStyleBackColor = true;
            this.btnAddDVDSearchLocation.Click += new System.EventHandler(this.btn_AddDVDSearchLocation_Click);
            // 
            // LocationList
            // 
            this.LocationList.FormattingEnabled = true;
            this.LocationList.Location = new System.Drawing.Point(10, 17);
            this.LocationList.Name = "LocationList";
            this.LocationList.Size = new System.Drawing.Size(483, 173);
            this.LocationList.TabIndex = 0;
            // 
            // frmOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(611, 416);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_save);
            this.Name = "frmOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "DVD Displayer - Options";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearchDepth)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ComboBox dropdown_players;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelPlayerLocation;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btn_change_player_loc;
        private System.Windows.Forms.Label labelParameters;
        private System.Windows.Forms.TextBox txt_playerParams;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_add_player;
        private System.Windows.Forms.TextBox txt_playerLocation;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ListBox LocationList;
        private System.Windows.Forms.Button btnRemoveDVDSearchLocation;
        private System.Windows.Forms.Button btnAddDVDSearchLocation;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.NumericUpDown txtSearchDepth;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_setDefaultPlayer;
        private System.Windows.Forms.Button btn_DeletePlayer;
        private System.Windows.Forms.Button btn_Rename;
    }
}
