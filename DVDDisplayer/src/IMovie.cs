using System.Drawing;

namespace DVD_Displayer
{
    /// <summary>
    /// A movie found during the search, one per VIDEO_TS folder, holding its ifo path, folder path
    /// and the details shown in the list.
    /// </summary>
    public interface IMovie
    {
        /// <summary>
        /// Property that contains the title of the movie
        /// </summary>
        string Title
        {
            get;
            set;
        }

        /// <summary>
        /// Property containing the location of the ifo file (video_ts.ifo)
        /// </summary>
        string ifoLocation
        {
            get;
            set;
        }

        /// <summary>
        /// Property containing the location of the folder that contains the 
        /// video_ts.ifo file
        /// </summary>
        string Path
        {
            get;
            set;
        }

        string Plotline
        {
            get;
            set;
        }

        Image Cover
        {
            get;
            set;
        }

        string imdbURL
        {
            get;
            set;
        }
    }
}
