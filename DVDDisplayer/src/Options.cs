using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using MergeInPlayerConfig;

namespace DVD_Displayer
{
    /// <summary>
    /// Serialized Class to use as protocol for reading and writing the Options.xml file
    /// </summary>
    [XmlRootAttribute("options")]
    public class Options
    {
        private int _SearchDepth;
        private Player _DefaultPlayer;
        private LocationCollection _ListLocations = new LocationCollection();
        private PlayerCollection _ListPlayers = new PlayerCollection();
        /// <summary>
        /// The constructor to create a new, empty options object
        /// </summary>
        public Options() { }
        /// <summary>
        /// Constructor which clones an existing instance of the Options class
        /// </summary>
        /// <param name="options"></param>
        public Options(Options options)
        {
            // A copy without a default player keeps DefaultPlayer null.
            if (options.DefaultPlayer != null)
                DefaultPlayer = new Player(options.DefaultPlayer.Name, options.DefaultPlayer.Location, options.DefaultPlayer.Parameters);
            SearchDepth = options.SearchDepth;
            foreach (Player aPlayer in options.Players)
            {
                Players.Add(new Player(aPlayer.Name, aPlayer.Location, aPlayer.Parameters));
            }
            foreach (string aLocation in options.Locations)
            {
                Locations.Add(aLocation);
            }
        }
        /// <summary>
        /// Clones itself
        /// </summary>
        /// <returns></returns>
        public Options Clone()
        {
            return new Options(this);
        }




        /// <summary>
        /// The .dvd file search depth
        /// </summary>
        [XmlElement("searchDepth")]
        public int SearchDepth
        {
            get { return _SearchDepth; }
            set { _SearchDepth = value; }
        }
        /// <summary>
        /// Object for the default movie player to open up dvd files. Plus, settings for it.
        /// </summary>
        [XmlElement("defaultPlayer")]
        public Player DefaultPlayer
        {
            get { return _DefaultPlayer; }
            set { _DefaultPlayer = value; }
        }



        /// <summary>
        /// List object for native movie locations on the computer.
        /// </summary>
        [XmlElement("locations")]
        public LocationCollection Locations
        {
            get { return _ListLocations; }
            set { _ListLocations = value; }
        }
        /// <summary>
        /// List object for different movie players on the computer.
        /// </summary>
        [XmlElement("players")]
        public PlayerCollection Players
        {
            get { return _ListPlayers; }
            set { _ListPlayers = value; }
        }

    }

    








    /// <summary>
    /// Class for containing player information
    /// </summary>
    public class PlayerCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Adds instance of Player class
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public int Add(Player item) { return (List.Add(item)); }
        /// <summary>
        /// Removes instance of player class
        /// </summary>
        /// <param name="item"></param>
        public void Remove(Player item) { List.Remove(item); }
        /// <summary>
        /// Checks if the specified player object exists
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public bool Contains(Player item) { return (List.Contains(item)); }
        /// <summary>
        /// Used to find the location of a specified instance of Player
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public int IndexOf(Player item) { return (List.IndexOf(item)); }

        /// <summary>
        /// Overload method of Add, but uses a whole collection at a time
        /// </summary>
        /// <param name="aPlayerCollection"></param>
        public void AddCollection(PlayerCollection aPlayerCollection)
        {
            // Adds the same Player references from the other collection.
            for (int i = 0; i < aPlayerCollection.Count; i++)
                this.Add(aPlayerCollection[i]);
        }

        public void CopyTo(Player[] array, int index) { List.CopyTo(array, index); }

        public Player this[int index]
        {
            get { return ((Player)List[index]); }
            set { List[index] = value; }
        }
    }

    /// <summary>
    /// Class for containing movie folder locations
    /// </summary>
    public class LocationCollection : System.Collections.CollectionBase
    {
        public int Add(string item) { return (List.Add(item)); }
        public void Remove(string item) { List.Remove(item); }
        public bool Contains(string item) { return (List.Contains(item)); }
        public int IndexOf(string item) { return (List.IndexOf(item)); }

        // AddCollection adds a whole collection.
        public void AddCollection(LocationCollection aLocationCollection)
        {
            for (int i = 0; i < aLocationCollection.Count; i++)
                this.Add(aLocationCollection[i]);
        }

        public void CopyTo(string[] array, int index) { List.CopyTo(array, index); }

        public string this[int index]
        {
            get { return ((string)List[index]); }
            set { List[index] = value; }
        }
    }
}
