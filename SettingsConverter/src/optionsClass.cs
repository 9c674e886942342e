using System;
using System.Data;
using System.Collections;

namespace SettingsConverter
{
	/// <summary>
	/// Custom class to hold options from a settings.ini file (for use in Manifest-O-Matic)
	/// </summary>
	public class optionsClass
	{
		string iniPath;
		int MaxSearchDepth;
		public ArrayList DVDLocations = new ArrayList();
		string DefaultPlayer;
		string PlayerLocation;
		string PlayerParams;

		public DataTable PlayerData = new DataTable();

		/// <summary>
		/// Column order matters: LoadOptions adds rows by position with only the name, leaving
		/// Location and Parameters null until filled.
		/// </summary>
		public optionsClass(string path)
		{
			this.iniPath = path;
			PlayerData.Columns.Add("Player");
			PlayerData.Columns.Add("Location");
			PlayerData.Columns.Add("Parameters");
		}

		/// <summary>
		/// Load/parse the data from the ini file.
		/// </summary>
		public void LoadOptions()
		{
			System.IO.StreamReader iniFile = null;
			try
			{
				iniFile = new System.IO.StreamReader(iniPath);
				string fileLine = iniFile.ReadLine();

				while (fileLine != null)
				{
					// Section headers must match exactly, including case and no trailing spaces.
					if (fileLine.Equals("[Max Search Depth]"))
					{
						// Reads the value from the next line; a non-numeric value throws
						// FormatException.
						this.SetMaxSearchDepth(System.Int32.Parse(iniFile.ReadLine()));
						if (MaxSearchDepth < 1) MaxSearchDepth = 1;
					}
					if (fileLine.Equals("[DVD Locations]"))
					{
						fileLine = iniFile.ReadLine();
						// Reads until the next header or the end of the file (null); empty lines
						// are skipped.
						while (fileLine != null && !fileLine.StartsWith("["))
						{
							if (fileLine != "") DVDLocations.Add(fileLine);
							fileLine = iniFile.ReadLine();
						}
					}
					// Checked after the locations loop on purpose, since fileLine now holds the
					// header that ended it, or null at the end of the file.
					if ("[Players]".Equals(fileLine))
					{
						fileLine = iniFile.ReadLine();
						while (fileLine != null && !fileLine.StartsWith("["))
						{
							if (fileLine != "") PlayerData.Rows.Add(new object[]{fileLine});
							fileLine = iniFile.ReadLine();
						}
					}
					if ("[Default Player]".Equals(fileLine))
					{
						SetDefaultPlayer(iniFile.ReadLine());
					}
					// Player sections must come after [Players], or no row exists yet to match
					// their header.
					foreach (DataRow row in PlayerData.Rows)
					{
						if (("[" + row["Player"].ToString() + "]").Equals(fileLine))
						{
							// Expects exactly two lines after the player header: location, then
							// parameters.
							row["Location"] = iniFile.ReadLine();
							row["Parameters"] = iniFile.ReadLine();
						}
					}
					// After a section loop this skips the header that ended it, unless an earlier
					// check in this pass already used it.
					fileLine = iniFile.ReadLine();
				}
				
				iniFile.Close();
			}
			catch (System.IO.FileNotFoundException)
			{
				// Set player defaults if the ini doesn't exist.
				DefaultPlayer = "Power DVD";
				// Only the fallback path sets these; GetPlayerLocation and GetPlayerParams
				// overwrite them later.
				PlayerLocation = "";
				PlayerParams = "";
				// The caller still learns that there is no ini, so it writes no settings.xml.
				throw;
			}
			catch (System.Exception e)
			{
				if (iniFile != null) iniFile.Close();
				throw e;
			}

			// These reassignments copy each field onto itself and change nothing.
			DefaultPlayer = GetDefaultPlayer();
			MaxSearchDepth = GetMaxSearchDepth();
			DVDLocations = GetDVDLocations();
		}

		/// <summary>
		/// Writes the current settings to the ini file.
		/// </summary>
		public void UpdateOptions()
		{
			try
			{
				// Create a stream to the ini file, which will generate the ini file if it doesn't exist.
				System.IO.StreamWriter iniFile = new System.IO.StreamWriter(iniPath);

				// Write Max Search Depth.
				iniFile.WriteLine("[Max Search Depth]");
				// Writes sections in the order LoadOptions needs: player list before per-player
				// sections.
				iniFile.WriteLine(MaxSearchDepth);

				// Write DVD locations.
				iniFile.WriteLine("[DVD Locations]");
				foreach (object item in DVDLocations) iniFile.WriteLine(item.ToString());

				// Write Players.
				iniFile.WriteLine("[Players]");
				foreach (DataRow row in PlayerData.Rows) iniFile.WriteLine(row["Player"].ToString());

				// Write the Default Player.
				iniFile.WriteLine("[Default Player]");
				iniFile.WriteLine(GetDefaultPlayer());

				// Write player settings.
				foreach (DataRow row in PlayerData.Rows)
				{
					iniFile.WriteLine("[" + row["Player"].ToString() + "]");
					iniFile.WriteLine(row["Location"].ToString());
					iniFile.WriteLine(row["Parameters"].ToString());
				}

				// Close the stream.
				iniFile.Close();
			}
			catch (System.Exception e)
			{
				throw e;
			}
		}

		#region Getter methods

		public string GetDefaultPlayer()
		{
			return DefaultPlayer;
		}

		public string GetPlayerLocation(string playerName)
		{
			System.IO.StreamReader iniFile = null;
			try
			{
				iniFile = new System.IO.StreamReader(iniPath);
				string fileLine = iniFile.ReadLine();

				while (fileLine != null)
				{
					if (fileLine.Equals("[" + playerName + "]"))
					{
						fileLine = iniFile.ReadLine();
						// Keeps the text after '=' and cuts after the first '.' plus three
						// characters that end the path (a space or the end follows), e.g.
						// "Path=C:\my.app\p.exe /x" gives "C:\my.app\p.exe".
						fileLine = fileLine.Substring(fileLine.IndexOf('=') + 1);
						fileLine = System.Text.RegularExpressions.Regex.Match(fileLine, @"^.*?\.[^. \\]{3}(?= |$)").Value;
						SetPlayerLocation(fileLine);
					}
					fileLine = iniFile.ReadLine();
				}

				iniFile.Close();
			}
			catch
			{
				// Do nothing because we have defaults.
				if (iniFile != null) iniFile.Close();
			}

			return PlayerLocation;
		}

		/// <summary>
		/// Retrieves the player parameters from the ini file.
		/// </summary>
		public string GetPlayerParams(string playerName)
		{
			System.IO.StreamReader iniFile = new System.IO.StreamReader(iniPath);
			try
			{
				string fileLine = iniFile.ReadLine();

				while (fileLine != null)
				{
					if (fileLine.Equals("[" + playerName + "]"))
					{
						fileLine = iniFile.ReadLine();
						// Skips the location line; the parameters are on the second line after the
						// header.
						fileLine = iniFile.ReadLine();
						fileLine = fileLine.Substring(fileLine.IndexOf('=') + 1);
						SetPlayerParams(fileLine);
					}
					fileLine = iniFile.ReadLine();
				}
			}
			finally
			{
				iniFile.Close();
			}

			return PlayerParams;
		}

		public int GetMaxSearchDepth()
		{
			return MaxSearchDepth;
		}

		public ArrayList GetDVDLocations()
		{
			return DVDLocations;
		}

		#endregion

		#region Setter methods

		public void SetDefaultPlayer(string player)
		{
			DefaultPlayer = player;
		}

		public void SetPlayerLocation(string location)
		{
			PlayerLocation = location;
		}

		public void SetPlayerParams(string parameters)
		{
			PlayerParams = parameters;
		}

		public void SetMaxSearchDepth(int depth)
		{
			MaxSearchDepth = depth;
		}

		public void SetDVDLocations(ArrayList locations)
		{
			DVDLocations = locations;
		}

		#endregion
	}
}
