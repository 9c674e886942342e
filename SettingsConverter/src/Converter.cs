using System;
using System.IO;
using System.Xml.Serialization;
using MergeInPlayerConfig;
using System.Xml.Schema;
using System.Data;

namespace SettingsConverter
{
	/// <summary>
	/// Settings converter from Manifest-O-Matic 1.9.
	/// </summary>
	class Converter
	{
		static void Main(string[] args)
		{
			// Expects args[0] as the ini path and args[1] as the XML output path; a missing
			// argument throws IndexOutOfRangeException and lands in the generic handler below.
			try
			{
				// Create an object of type optionsClass to handle ini file parsing.
				optionsClass SettingsClass = new optionsClass(args[0]);

				// Create an object of type Options to store settings in and generate XML from later.
				Options NewSettings = new Options();

				// Parse the ini file.
				SettingsClass.LoadOptions();

				// Set search depth.
				NewSettings.SearchDepth = SettingsClass.GetMaxSearchDepth();

				// Put DVD locations in Options object.
				foreach (object item in SettingsClass.DVDLocations)
				{
					NewSettings.Locations.Add(item.ToString());
				}

				// Put Player data in Options object.
				foreach (DataRow row in SettingsClass.PlayerData.Rows)
				{
					NewSettings.Players.Add(
						new Player(
							row["Player"].ToString(),
							row["Location"].ToString(),
							row["Parameters"].ToString()
						)
					);
				}

				// Find default player in the Player collection and set it.
				foreach (Player player in NewSettings.Players)
				{
					// Name match is exact and case-sensitive; if no player matches, DefaultPlayer
					// stays null and is written without a default.
					if (player.Name.Equals(SettingsClass.GetDefaultPlayer()))
					{
						NewSettings.DefaultPlayer = player;
						// Stops at the first match, so with duplicate player names the earliest
						// one becomes the default.
						break;
					}
				}

				// Create a new serializer of type Options.
				XmlSerializer mySerializer = new XmlSerializer(typeof(Options));

				// Create a new stream writer to the path specified.
				System.IO.TextWriter writer = new StreamWriter(args[1]);
				
				// Serialize the Options object into writer.
				mySerializer.Serialize(writer, NewSettings);

				// Close flushes the buffered writer; an exception during Serialize skips this and
				// leaves the stream open.
				writer.Close();
			}
			catch (FileNotFoundException)
			{
				// No settings.ini found, so just exit without generating any warnings.
			}
			catch (Exception e)
			{
				// Generic exception handler.
				Console.WriteLine(e.Message);
				// Blocks on Enter so the message stays visible before the console closes.
				Console.WriteLine("");
				Console.WriteLine("Your settings.ini file has not been converted to the new settings.xml format.");
				Console.WriteLine("Please press Enter to continue.");
				Console.ReadLine();
			}
		}
	}
}
