namespace DVD_Displayer
{
    partial class frmMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openPlayerConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.refreshListToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkForUpdatesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.donateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.movieList = new System.Windows.Forms.ListBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.playMovieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.editDVDInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iMDBPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openDVDFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.deleteDVDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_play = new System.Windows.Forms.Button();
            this.dropdown_players = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelMovies = new System.Windows.Forms.Label();
            this.btnFindMovie = new System.Windows.Forms.Button();
            this.textMoviePlot = new System.Windows.Forms.TextBox();
            this.labelSearchCount = new System.Windows.Forms.Label();
            this.labelSearchOf = new System.Windows.Forms.Label();
            this.labelSearchResult = new System.Windows.Forms.Label();
            this.btnSearchNext = new System.Windows.Forms.Button();
            this.btnSearchPrevious = new System.Windows.Forms.Button();
            this.textMovieCover = new System.Windows.Forms.TextBox();
            this.labelMovieCover = new System.Windows.Forms.Label();
            this.textMovieSearch = new System.Windows.Forms.TextBox();
            this.labelMovieSearch = new System.Windows.Forms.Label();
            this.labelMovieTitle = new System.Windows.Forms.Label();
            this.textMovieTitle = new System.Windows.Forms.TextBox();
            this.labelMoviePlot = new System.Windows.Forms.Label();
            this.btnSaveInfo = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.helpProvider1 = new System.Windows.Forms.HelpProvider();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveSelectedPlayerConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(493, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openPlayerConfigToolStripMenuItem,
            this.saveSelectedPlayerConfigToolStripMenuItem,
            this.toolStripSeparator6,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(35, 20);
            this.fileToolStripMenuItem.Text = "&File";
            // 
            // openPlayerConfigToolStripMenuItem
            // 
            this.openPlayerConfigToolStripMenuItem.Name = "openPlayerConfigToolStripMenuItem";
            this.openPlayerConfigToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.openPlayerConfigToolStripMenuItem.Text = "Open Player Config";
            this.openPlayerConfigToolStripMenuItem.Click += new System.EventHandler(this.openPlayerConfigToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(209, 22);
            this.exitToolStripMenuItem.Text = "E&xit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.menu_exit_close);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionsToolStripMenuItem,
            this.refreshListToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "&Tools";
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.optionsToolStripMenuItem.Text = "&Options";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.menu_options_click);
            // 
            // refreshListToolStripMenuItem
            // 
            this.refreshListToolStripMenuItem.Name = "refreshListToolStripMenuItem";
            this.refreshListToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.refreshListToolStripMenuItem.Text = "Refresh List";
            this.refreshListToolStripMenuItem.Click += new System.EventHandler(this.refreshListToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.checkForUpdatesToolStripMenuItem,
            this.toolStripSeparator5,
            this.helpToolStripMenuItem1,
            this.donateToolStripMenuItem,
            this.toolStripSeparator4,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // checkForUpdatesToolStripMenuItem
            // 
            this.checkForUpdatesToolStripMenuItem.Name = "checkForUpdatesToolStripMenuItem";
            this.checkForUpdatesToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.checkForUpdatesToolStripMenuItem.Text = "&Check For Updates";
            this.checkForUpdatesToolStripMenuItem.Click += new System.EventHandler(this.checkForUpdatesToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(198, 6);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(201, 22);
            this.helpToolStripMenuItem1.Text = "&Help";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.menu_help_click);
            // 
            // donateToolStripMenuItem
            // 
            this.donateToolStripMenuItem.Name = "donateToolStripMenuItem";
            this.donateToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.donateToolStripMenuItem.Text = "Help Us (Make a &Donation)";
            this.donateToolStripMenuItem.Click += new System.EventHandler(this.donateToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(198, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(201, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.menu_about_click);
            // 
            // movieList
            // 
            this.movieList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.movieList.ContextMenuStrip = this.contextMenuStrip1;
            this.movieList.FormattingEnabled = true;
            this.movieList.Location = new System.Drawing.Point(12, 53);
            this.movieList.Name = "movieList";
            this.movieList.Size = new System.Drawing.Size(361, 134);
            this.movieList.Sorted = true;
            this.movieList.TabIndex = 1;
            this.movieList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.movieList_doubleClick);
            this.movieList.SelectedIndexChanged += new System.EventHandler(this.movieList_SelectedIndexChanged);
            this.movieList.MouseDown += new System.Windows.Forms.MouseEventHandler(this.movieList_mouseDown);
            this.movieList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.movieList_keyPressed);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator2,
            this.playMovieToolStripMenuItem,
            this.toolStripSeparator3,
            this.editDVDInfoToolStripMenuItem,
            this.iMDBPageToolStripMenuItem,
            this.openDVDFolderToolStripMenuItem,
            this.toolStripSeparator1,
            this.deleteDVDToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(189, 132);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(185, 6);
            // 
            // playMovieToolStripMenuItem
            // 
            this.playMovieToolStripMenuItem.Name = "playMovieToolStripMenuItem";
            this.playMovieToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.playMovieToolStripMenuItem.Text = "Play Movie";
            this.playMovieToolStripMenuItem.Click += new System.EventHandler(this.playMovieToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(185, 6);
            // 
            // editDVDInfoToolStripMenuItem
            // 
            this.editDVDInfoToolStripMenuItem.Name = "editDVDInfoToolStripMenuItem";
            this.editDVDInfoToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.editDVDInfoToolStripMenuItem.Text = "Edit DVD Info";
            this.editDVDInfoToolStripMenuItem.Click += new System.EventHandler(this.editDVDInfoToolStripMenuItem_Click);
            // 
            // iMDBPageToolStripMenuItem
            // 
            this.iMDBPageToolStripMenuItem.Name = "iMDBPageToolStripMenuItem";
            this.iMDBPageToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.iMDBPageToolStripMenuItem.Text = "More Movie Info (IMDB)";
            this.iMDBPageToolStripMenuItem.Click += new System.EventHandler(this.iMDBPageToolStripMenuItem_Click);
            // 
            // openDVDFolderToolStripMenuItem
            // 
            this.openDVDFolderToolStripMenuItem.Name = "openDVDFolderToolStripMenuItem";
            this.openDVDFolderToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.openDVDFolderToolStripMenuItem.Text = "Open DVD Folder";
            this.openDVDFolderToolStripMenuItem.Click += new System.EventHandler(this.openDVDFolderToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(185, 6);
            // 
            // deleteDVDToolStripMenuItem
            // 
            this.deleteDVDToolStripMenuItem.Name = "deleteDVDToolStripMenuItem";
            this.deleteDVDToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.deleteDVDToolStripMenuItem.Text = "Delete DVD";
            this.deleteDVDToolStripMenuItem.Click += new System.EventHandler(this.deleteDVDToolStripMenuItem_Click);
            // 
            // btn_play
            // 
            this.btn_play.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_play.Location = new System.Drawing.Point(380, 53);
            this.btn_play.Name = "btn_play";
            this.btn_play.Size = new System.Drawing.Size(103, 23);
            this.btn_play.TabIndex = 2;
            this.btn_play.Text = "Play Movie";
            this.btn_play.UseVisualStyleBackColor = true;
            this.btn_play.Click += new System.EventHandler(this.btn_play_Click);
            // 
            // dropdown_players
            // 
            this.dropdown_players.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.dropdown_players.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dropdown_players.FormattingEnabled = true;
            this.dropdown_players.Location = new System.Drawing.Point(83, 207);
            this.dropdown_players.Name = "dropdown_players";
            this.dropdown_players.Size = new System.Drawing.Size(130, 21);
            this.dropdown_players.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 210);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "DVD Player:";
            // 
            // labelMovies
            // 
            this.labelMovies.AutoSize = true;
            this.labelMovies.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMovies.Location = new System.Drawing.Point(12, 36);
            this.labelMovies.Name = "labelMovies";
            this.labelMovies.Size = new System.Drawing.Size(44, 13);
            this.labelMovies.TabIndex = 7;
            this.labelMovies.Text = "Movies:";
            // 
            // btnFindMovie
            // 
            this.btnFindMovie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFindMovie.Location = new System.Drawing.Point(380, 445);
            this.btnFindMovie.Name = "btnFindMovie";
            this.btnFindMovie.Size = new System.Drawing.Size(103, 23);
            this.btnFindMovie.TabIndex = 9;
            this.btnFindMovie.Text = "Edit Movie Info";
            this.btnFindMovie.UseVisualStyleBackColor = true;
            this.btnFindMovie.Click += new System.EventHandler(this.btnMovieInfo_Click);
            // 
            // textMoviePlot
            // 
            this.textMoviePlot.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            this.textMoviePlot.Location = new System.Drawing.Point(12, 254);
            this.textMoviePlot.Multiline = true;
            this.textMoviePlot.Name = "textMoviePlot";
            this.textMoviePlot.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textMoviePlot.Size = new System.Drawing.Size(361, 214);
            this.textMoviePlot.TabIndex = 12;
            // 
            // labelSearchCount
            // 
            this.labelSearchCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSearchCount.AutoSize = true;
            this.labelSearchCount.Location = new System.Drawing.Point(450, 399);
            this.labelSearchCount.Name = "labelSearchCount";
            this.labelSearchCount.Size = new System.Drawing.Size(13, 13);
            this.labelSearchCount.TabIndex = 17;
            this.labelSearchCount.Text = "0";
            this.labelSearchCount.Visible = false;
            // 
            // labelSearchOf
            // 
            this.labelSearchOf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); 
            this.labelSearchOf.AutoSize = true;
            this.labelSearchOf.Location = new System.Drawing.Point(428, 400);
            this.labelSearchOf.Name = "labelSearchOf";
            this.labelSearchOf.Size = new System.Drawing.Size(16, 13);
            this.labelSearchOf.TabIndex = 16;
            this.labelSearchOf.Text = "of";
            this.labelSearchOf.Visible = false;
            // 
            // labelSearchResult
            // 
            this.labelSearchResult.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.labelSearchResult.AutoSize = true;
            this.labelSearchResult.Location = new System.Drawing.Point(405, 400);
            this.labelSearchResult.Name = "labelSearchResult";
            this.labelSearchResult.Size = new System.Drawing.Size(13, 13);
            this.labelSearchResult.TabIndex = 15;
            this.labelSearchResult.Text = "0";
            this.labelSearchResult.Visible = false;
            // 
            // btnSearchNext
            // 
            this.btnSearchNext.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnSearchNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchNext.Enabled = false;
            this.btnSearchNext.Location = new System.Drawing.Point(431, 416);
            this.btnSearchNext.Name = "btnSearchNext";
            this.btnSearchNext.Size = new System.Drawing.Size(53, 23);
            this.btnSearchNext.TabIndex = 14;
            this.btnSearchNext.Text = ">";
            this.btnSearchNext.UseVisualStyleBackColor = true;
            this.btnSearchNext.Visible = false;
            this.btnSearchNext.Click += new System.EventHandler(this.btnSearchNext_Click);
            // 
            // btnSearchPrevious
            // 
            this.btnSearchPrevious.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btnSearchPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchPrevious.Enabled = false;
            this.btnSearchPrevious.Location = new System.Drawing.Point(380, 416);
            this.btnSearchPrevious.Name = "btnSearchPrevious";
            this.btnSearchPrevious.Size = new System.Drawing.Size(50, 23);
            this.btnSearchPrevious.TabIndex = 13;
            this.btnSearchPrevious.Text = "<";
            this.btnSearchPrevious.UseVisualStyleBackColor = true;
            this.btnSearchPrevious.Visible = false;
            this.btnSearchPrevious.Click += new System.EventHandler(this.btnSearchPrevious_Click);
            // 
            // textMovieCover
            // 
            this.textMovieCover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | (System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right)))); 
            this.textMovieCover.Location = new System.Drawing.Point(192, 254);
            this.textMovieCover.Name = "textMovieCover";
            this.textMovieCover.Size = new System.Drawing.Size(181, 20);
            this.textMovieCover.TabIndex = 18;
            this.textMovieCover.Visible = false;
            this.textMovieCover.Leave += new System.EventHandler(this.updateImgOnLeave);
            this.textMovieCover.KeyDown += new System.Windows.Forms.KeyEventHandler(this.updateImg);
            // 
            // labelMovieCover
            // 
            this.labelMovieCover.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.labelMovieCover.AutoSize = true;
            this.labelMovieCover.Location = new System.Drawing.Point(189, 237);
            this.labelMovieCover.Name = "labelMovieCover";
            this.labelMovieCover.Size = new System.Drawing.Size(76, 13);
            this.labelMovieCover.TabIndex = 19;
            this.labelMovieCover.Text = "Cover Art URL";
            this.labelMovieCover.Visible = false;
            // 
            // textMovieSearch
            // 
            this.textMovieSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.textMovieSearch.Location = new System.Drawing.Point(12, 253);
            this.textMovieSearch.Name = "textMovieSearch";
            this.textMovieSearch.Size = new System.Drawing.Size(174, 20);
            this.textMovieSearch.TabIndex = 20;
            this.textMovieSearch.Visible = false;
            this.textMovieSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.searchNow);
            // 
            // labelMovieSearch
            // 
            this.labelMovieSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.labelMovieSearch.AutoSize = true;
            this.labelMovieSearch.Location = new System.Drawing.Point(12, 237);
            this.labelMovieSearch.Name = "labelMovieSearch";
            this.labelMovieSearch.Size = new System.Drawing.Size(68, 13);
            this.labelMovieSearch.TabIndex = 21;
            this.labelMovieSearch.Text = "Search Term";
            this.labelMovieSearch.Visible = false;
            // 
            // labelMovieTitle
            // 
            this.labelMovieTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.labelMovieTitle.AutoSize = true;
            this.labelMovieTitle.Location = new System.Drawing.Point(12, 276);
            this.labelMovieTitle.Name = "labelMovieTitle";
            this.labelMovieTitle.Size = new System.Drawing.Size(59, 13);
            this.labelMovieTitle.TabIndex = 23;
            this.labelMovieTitle.Text = "Movie Title";
            this.labelMovieTitle.Visible = false;
            // 
            // textMovieTitle
            // 
            this.textMovieTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | (System.Windows.Forms.AnchorStyles.Left 
            | System.Windows.Forms.AnchorStyles.Right)))); 
            this.textMovieTitle.Location = new System.Drawing.Point(12, 291);
            this.textMovieTitle.Multiline = true;
            this.textMovieTitle.Name = "textMovieTitle";
            this.textMovieTitle.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textMovieTitle.Size = new System.Drawing.Size(361, 41);
            this.textMovieTitle.TabIndex = 24;
            this.textMovieTitle.Visible = false;
            // 
            // labelMoviePlot
            // 
            this.labelMoviePlot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))); 
            this.labelMoviePlot.AutoSize = true;
            this.labelMoviePlot.Location = new System.Drawing.Point(12, 237);
            this.labelMoviePlot.Name = "labelMoviePlot";
            this.labelMoviePlot.Size = new System.Drawing.Size(57, 13);
            this.labelMoviePlot.TabIndex = 26;
            this.labelMoviePlot.Text = "Movie Plot";
            // 
            // btnSaveInfo
            // 
            this.btnSaveInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveInfo.Location = new System.Drawing.Point(380, 445);
            this.btnSaveInfo.Name = "btnSaveInfo";
            this.btnSaveInfo.Size = new System.Drawing.Size(103, 23);
            this.btnSaveInfo.TabIndex = 27;
            this.btnSaveInfo.Text = "Save Movie Info";
            this.btnSaveInfo.UseVisualStyleBackColor = true;
            this.btnSaveInfo.Visible = false;
            this.btnSaveInfo.Click += new System.EventHandler(this.btnSaveInfo_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = Properties.Resources.output;
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(379, 254);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(104, 142);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.DoubleClick += new System.EventHandler(this.pictureBox1_DoubleClick);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // saveSelectedPlayerConfigToolStripMenuItem
            // 
            this.saveSelectedPlayerConfigToolStripMenuItem.Name = "saveSelectedPlayerConfigToolStripMenuItem";
            this.saveSelectedPlayerConfigToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
            this.saveSelectedPlayerConfigToolStripMenuItem.Text = "Export Selected Player Config";
            this.saveSelectedPlayerConfigToolStripMenuItem.Click += new System.EventHandler(this.saveSelectedPlayerConfigToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(206, 6);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 472);
            this.Controls.Add(this.labelMoviePlot);
            this.Controls.Add(this.textMovieTitle);
            this.Controls.Add(this.labelMovieTitle);
            this.Controls.Add(this.labelMovieSearch);
            this.Controls.Add(this.btnSaveInfo);
            this.Controls.Add(this.textMovieSearch);
            this.Controls.Add(this.textMoviePlot);
            this.Controls.Add(this.labelMovieCover);
            this.Controls.Add(this.textMovieCover);
            this.Controls.Add(this.labelMovies);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelSearchCount);
            this.Controls.Add(this.dropdown_players);
            this.Controls.Add(this.labelSearchOf);
            this.Controls.Add(this.labelSearchResult);
            this.Controls.Add(this.btnSearchNext);
            this.Controls.Add(this.btnSearchPrevious);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.movieList);
            this.Controls.Add(this.btnFindMovie);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.btn_play);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(340, 499);
            this.Name = "frmMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DVD Displayer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmClosing);
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.CurrencyManager moviesCurrencyManager;
        private System.Windows.Forms.CurrencyManager optionsCurrencyManager;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ListBox movieList;
        private System.Windows.Forms.Button btn_play;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        // calls to the Deserizer and Serizer Classes
        private System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(typeof(Options));
        private PlayerCollection players = new PlayerCollection();
        private LocationCollection locations = new LocationCollection();
        private System.Windows.Forms.ComboBox dropdown_players;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label labelMovies;
        private System.Windows.Forms.Button btnFindMovie;
        private System.Windows.Forms.PictureBox pictureBox1;


        public Options options = new Options();
        private bool _DoSettingsExist = false;
        public MovieCollection _MovieCollection = new MovieCollection();
        private IMDBSearch movieSearch = new IMDBSearch();
        
        private System.Windows.Forms.TextBox textMoviePlot;
        private System.Windows.Forms.Label labelSearchCount;
        private System.Windows.Forms.Label labelSearchOf;
        private System.Windows.Forms.Label labelSearchResult;
        private System.Windows.Forms.Button btnSearchNext;
        private System.Windows.Forms.Button btnSearchPrevious;

        private System.Windows.Forms.ToolStripMenuItem refreshListToolStripMenuItem;
        private System.Windows.Forms.TextBox textMovieCover;
        private System.Windows.Forms.Label labelMovieCover;
        private System.Windows.Forms.TextBox textMovieSearch;
        private System.Windows.Forms.Label labelMovieSearch;
        private System.Windows.Forms.Label labelMovieTitle;
        private System.Windows.Forms.TextBox textMovieTitle;
        private System.Windows.Forms.Label labelMoviePlot;
        private System.Windows.Forms.Button btnSaveInfo;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem deleteDVDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openDVDFolderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem editDVDInfoToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem playMovieToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem donateToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.HelpProvider helpProvider1;

        private bool _imageIsOrginial = true;
        private string thisReleaseDate = "10/18/06";
        private System.Windows.Forms.ToolStripMenuItem checkForUpdatesToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem iMDBPageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openPlayerConfigToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem saveSelectedPlayerConfigToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
