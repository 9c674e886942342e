/*
 * Holds player settings as an XML-serializable object graph: a root "options" element with a
 * search depth, a default player and lists of locations and players, each player written as name,
 * location and parameters attributes. Clone deep-copies the players into new Player objects, so
 * editing a copy's players leaves the source unchanged. PlayerCollection gives typed access to
 * Player entries over CollectionBase.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace MergeInPlayerConfig
{
    [XmlRootAttribute("options")]
    public class Options
    {
        private int _SearchDepth;
        private Player _DefaultPlayer;
        private LocationCollection _ListLocations = new LocationCollection();
        private PlayerCollection _ListPlayers = new PlayerCollection();

        public Options()
        {
        }

        /// <summary>
        /// Builds a fresh Player for the default player and for each listed player.
        /// options.DefaultPlayer must be non-null because its members are read directly. Locations
        /// are appended into this instance's own collection.
        /// </summary>
        public Options(Options options)
        {
            DefaultPlayer = new Player(options.DefaultPlayer.Name, options.DefaultPlayer.Location, options.DefaultPlayer.Parameters);
            SearchDepth = options.SearchDepth;

            foreach (Player aPlayer in options.Players)
            {
                Players.Add(new Player(aPlayer.Name, aPlayer.Location, aPlayer.Parameters));
            }

            foreach (string aLine in options.Locations)
            {
                Locations.Add(aLine);
            }
        }

        public Options Clone()
        {
            return new Options(this);
        }

        [XmlElement("searchDepth")]
        public int SearchDepth
        {
            get { return _SearchDepth; }
            set { _SearchDepth = value; }
        }

        [XmlElement("defaultPlayer")]
        public Player DefaultPlayer
        {
            get { return _DefaultPlayer; }
            set { _DefaultPlayer = value; }
        }

        [XmlElement("locations")]
        public LocationCollection Locations
        {
            get { return _ListLocations; }
            set { _ListLocations = value; }
        }

        [XmlElement("players")]
        public PlayerCollection Players
        {
            get { return _ListPlayers; }
            set { _ListPlayers = value; }
        }
    }

    public class Player
    {
        private string name;
        private string location;
        private string parameters;

        /// <summary>
        /// XmlSerializer needs this parameterless constructor to create players before setting
        /// their attributes.
        /// </summary>
        public Player()
        {
        }

        public Player(string Name, string Location, string Parameters)
        {
            name = Name;
            location = Location;
            parameters = Parameters;
        }

        /// <summary>
        /// name
        /// </summary>
        [XmlAttribute("name")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// location
        /// </summary>
        [XmlAttribute("location")]
        public string Location
        {
            get { return location; }
            set { location = value; }
        }

        /// <summary>
        /// parameters
        /// </summary>
        [XmlAttribute("parameters")]
        public string Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
    }

    /// <summary>
    /// Player does not override Equals, so Remove, Contains and IndexOf match by reference, not by
    /// equal field values.
    /// </summary>
    public class PlayerCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Returns the index where the player was stored, e.g. 0 for the first item added to an
        /// empty collection.
        /// </summary>
        public int Add(Player item)
        {
            return List.Add(item);
        }

        public void Remove(Player item)
        {
            List.Remove(item);
        }

        public bool Contains(Player item)
        {
            return List.Contains(item);
        }

        public int IndexOf(Player item)
        {
            return List.IndexOf(item);
        }

        /// <summary>
        /// Appends references to the other collection's players, not copies, so both collections
        /// then share the same Player objects.
        /// </summary>
        public void AddCollection(PlayerCollection aPlayerCollection)
        {
            for (int intLoop = 0; intLoop < aPlayerCollection.Count; intLoop++)
            {
                Add(aPlayerCollection[intLoop]);
            }
        }

        public void CopyTo(Player[] array, int index)
        {
            this.List.CopyTo(array, index);
        }

        /// <summary>
        /// The getter casts the stored object back to Player; an index outside 0 to Count-1 throws
        /// from the underlying list.
        /// </summary>
        public Player this[int index]
        {
            get
            {
                return ((Player)(this.List[index]));
            }
            set
            {
                this.List[index] = value;
            }
        }
    }

}
