using System;
using System.Collections;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using MergeInPlayerConfig;

namespace SettingsConverter
{
	/// <summary>
	/// Settings container class for Manifest-O-Matic.
	/// </summary>
	[XmlRoot("options")]
	public class Options
	{
		/// <summary>
		/// Holds whatever the ini gave; the ini parser raises values below 1 to 1.
		/// </summary>
		private int _SearchDepth;
		///<summary>This is the search depth for the DVD search.</summary>
		[XmlElement("searchDepth")]
		public int SearchDepth
		{
			get
			{
				return _SearchDepth;
			}
			set
			{
				_SearchDepth = value;
			}
		}

		/// <summary>
		/// Serialized as a full copy of a Player element, not as a reference into Players.
		/// </summary>
		private Player _DefaultPlayer;
		///<summary>This is the player which will be used on the DVD contents.</summary>
		[XmlElement("defaultPlayer")]
		public Player DefaultPlayer
		{
			get
			{
				return _DefaultPlayer;
			}
			set
			{
				_DefaultPlayer = value;
			}
		}
		
		/// <summary>
		/// Initialized so Add can be called straight after construction; setting it to null would
		/// make Add calls throw.
		/// </summary>
		private LocationCollection _ListLocations = new LocationCollection();
		///<summary>A list of locations to be searched for the contents of a DVD.</summary>
		[XmlElement("locations")]
		public LocationCollection Locations
		{
			get
			{
				return _ListLocations;
			}
			set
			{
				_ListLocations = value;
			}
		}

		private PlayerCollection _ListPlayers = new PlayerCollection();
		///<summary>This is the collection of players.</summary>
		[XmlElement("players")]
		public PlayerCollection Players
		{
			get
			{
				return _ListPlayers;
			}
			set
			{
				_ListPlayers = value;
			}
		}
	}

	/// <summary>
	/// Holds a list of locations to search for the video disc contents.
	/// </summary>
	public class LocationCollection : System.Collections.CollectionBase
	{
		/// <summary>
		/// Typed wrapper over CollectionBase so XmlSerializer sees string items; returns the new
		/// item's index.
		/// </summary>
		public int Add(string item)
		{
			return List.Add(item);
		}
	
		public void Remove(string item)
		{
			List.Remove(item);
		}

		public bool Contains(string item)
		{
			return List.Contains(item);
		}

		public int IndexOf(string item)
		{
			return List.IndexOf(item);
		}

		/// <summary>
		/// Iterates by Count, so passing this same collection would never end, since each Add grows
		/// Count.
		/// </summary>
		public void AddCollection(LocationCollection aLocationCollection)
		{
			for (int index=0; index < aLocationCollection.Count; index++)
			{
				Add(aLocationCollection[index]);
			}
		}

		public void CopyTo(string[] array, int index)
		{
			List.CopyTo(array, index);
		}

		public string this[int index]
		{
			get
			{
				// Cast throws InvalidCastException only if a non-string got in via the untyped
				// List.
				return (string) List[index];
			}
			set
			{
				List[index] = value;
			}
		}
	 }
}
