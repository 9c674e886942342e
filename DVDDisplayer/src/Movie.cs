using System.Drawing;

namespace DVD_Displayer
{
    /// <summary>
    /// Handles the object for the movie
    /// </summary>
    public sealed class Movie : IMovie
    {
        private string _Title;
        private string _ifoLocation;
        private string _Path;
        private string _Plotline;
        private Image _Cover;
        private string _imdbURL;

        /// <summary>
        /// Standard constructor
        /// </summary>
        public Movie() { }
        /// <summary>
        /// Gets and sets the dvd title
        /// </summary>
        public string Title
        {
            get { return _Title; }
            set { _Title = value; }
        }
        /// <summary>
        /// Gets and sets the .ifo file, used for VLC, etc.. settings
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string ifoLocation
        {
            get { return _ifoLocation; }
            set { _ifoLocation = value; }

        }
        /// <summary>
        /// The path of the dvd folder
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public string Path
        {
            get { return _Path; }
            set { _Path = value; }

        }
        /// <summary>
        /// The synopsis of the movie
        /// </summary>
        public string Plotline
        {
            get { return _Plotline; }
            set { _Plotline = value; }

        }
        /// <summary>
        /// Gets and sets the cover art image
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public System.Drawing.Image Cover
        {
            get { return _Cover; }
            set { _Cover = value; }

        }
        /// <summary>
        /// Gets and sets the IMDB URL for bookmarking
        /// </summary>
        public string imdbURL
        {
            get { return _imdbURL; }
            set { _imdbURL = value; }
        }
    }
}
