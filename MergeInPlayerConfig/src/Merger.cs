/*
 * Merges one player's XML into a settings XML file. It reads a Player from the first argument's
 * path and loads Options from the second path, or starts empty. It then replaces or appends that
 * player by name, makes it the default and writes the settings back to the second path.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace MergeInPlayerConfig
{
    class Merger
    {
        // Settings: playerxml settingsxml
        static void Main(string[] args)
        {
            try {
            XmlSerializer playerSerializer = new XmlSerializer(typeof(Player));
            // Missing arguments throw IndexOutOfRangeException, which the general handler below
            // reports.
            TextReader reader = new StreamReader(args[0]);
            Player editedPlayer = (Player)playerSerializer.Deserialize(reader);
            reader.Close();

            Options settings;
            if (File.Exists(args[1]))
            {
                XmlSerializer optionsSerializer = new XmlSerializer(typeof(Options));
                reader = new StreamReader(args[1]);
                settings = (Options)optionsSerializer.Deserialize(reader);
                reader.Close();
            }
            else
            {
                // With no settings file, an empty Options is filled and then written, creating the
                // file.
                settings = new Options();
            }

            bool playerSet = false;
            // The loop never breaks, so every entry with a matching name is replaced. Equals
            // compares names case-sensitively.
            for (int i=0; i < settings.Players.Count; i++)
            {
                if (settings.Players[i].Name.Equals(editedPlayer.Name))
                {
                    settings.Players[i] = editedPlayer;
                    playerSet = true;
                }
            }

            if (!playerSet)
            {
                settings.Players.Add(editedPlayer);
            }

            settings.DefaultPlayer = editedPlayer;

            XmlSerializer optsSerializer = new XmlSerializer(typeof(Options));
            // StreamWriter overwrites any existing settings file.
            TextWriter writer = new StreamWriter(args[1]);

            optsSerializer.Serialize(writer, settings);
            writer.Close();
            } catch (FileNotFoundException)
            {

            }
            catch (Exception e)
            {
                // A FileNotFoundException ends silently in the handler above. Any other failure
                // lands here and waits for Enter before exiting.
                Console.WriteLine(e.Message);
                Console.WriteLine("");
                Console.WriteLine("Your settings.ini file has not been converted to the new settings.xml format.");
                Console.WriteLine("Please press Enter to continue.");
                Console.ReadLine();
            }
        }
    }
}
