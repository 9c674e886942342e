/*
 * Runs the settings converter and the player merger by calling their static Main through
 * reflection, then reads the settings.xml they write with an XmlSerializer over
 * DVD_Displayer.Options. Each test writes its input files into a fresh folder from
 * Support.TempDir, so no test reads another's files. Failures are checked through console text
 * captured by Support.CaptureConsole, which also gives Console.In a single newline so a program
 * waiting for Enter can finish.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using DVD_Displayer;
using MergeInPlayerConfig;
using Xunit;

namespace Tests
{
    public class ConsoleTests
    {
        /// <summary>
        /// Assembly-qualified names for Type.GetType; CallStatic passes throwOnError true, so a
        /// name that cannot be resolved fails the test at once.
        /// </summary>
        const string Converter = "SettingsConverter.Converter, SettingsConverter";
        const string Merger = "MergeInPlayerConfig.Merger, MergeInPlayerConfig";

        /// <summary>
        /// The reader is disposed even when deserializing throws; a file this serializer cannot
        /// read fails the test here.
        /// </summary>
        static DVD_Displayer.Options ReadAsTheViewerDoes(string path)
        {
            using (TextReader reader = new StreamReader(path))
                return (DVD_Displayer.Options)new XmlSerializer(typeof(DVD_Displayer.Options)).Deserialize(reader);
        }

        /// <summary>
        /// Replaces any file already at dir/name and returns its full path, so a test can pass the
        /// path on or write to it again.
        /// </summary>
        static string Write(string dir, string name, string text)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void ConverterTurnsTheIniIntoSettingsTheViewerReads()
        {
            string dir = Support.TempDir();
            // Each bracketed header owns the lines below it up to the next header; each player has
            // its own section holding the location line and then the parameters line.
            string ini = Write(dir, "settings.ini",
                "[Max Search Depth]\n0\n[DVD Locations]\n/movies/a\n/movies/b\n[Players]\nVLC\nPower DVD\n" +
                "[Default Player]\nPower DVD\n[VLC]\n/usr/bin/vlc\n%T\n[Power DVD]\nC:\\pdvd.exe\n-f %L\n");
            string xml = Path.Combine(dir, "settings.xml");

            // The (object) cast makes the string array the single argument to Main; without it
            // params would take the array itself as the argument list and pass two strings.
            Support.CallStatic(Converter, "Main", (object)new[] { ini, xml });

            DVD_Displayer.Options options = ReadAsTheViewerDoes(xml);
            // A stored depth of 0 is expected to come out as 1.
            Assert.Equal(1, options.SearchDepth);
            Assert.Equal(new[] { "/movies/a", "/movies/b" }, new[] { options.Locations[0], options.Locations[1] });
            Assert.Equal(2, options.Players.Count);
            Assert.Equal("/usr/bin/vlc", options.Players[0].Location);
            Assert.Equal("%T", options.Players[0].Parameters);
            // The default player is expected to carry its own section's location and parameters,
            // not only the name from [Default Player].
            Assert.Equal("Power DVD", options.DefaultPlayer.Name);
            Assert.Equal("-f %L", options.DefaultPlayer.Parameters);

            // Blank lines are skipped, and the last section may end with the file.
            Write(dir, "settings.ini", "[Max Search Depth]\n2\n[Players]\nVLC\n\n[Default Player]\nVLC\n[VLC]\n/usr/bin/vlc\n%T\n" +
                "[DVD Locations]\n/movies/a\n\n/movies/b\n");
            // Same ini path, whose text Write has replaced; the new settings.xml is expected to
            // overwrite the old one.
            Support.CallStatic(Converter, "Main", (object)new[] { ini, xml });

            options = ReadAsTheViewerDoes(xml);
            Assert.Equal(new[] { "/movies/a", "/movies/b" }, new[] { options.Locations[0], options.Locations[1] });
            // A single player is expected, so the blank line after VLC must not be read as a
            // second player name.
            Assert.Equal("VLC", ((Player)Assert.Single(options.Players)).Name);
            Assert.Equal("/usr/bin/vlc", options.DefaultPlayer.Location);
        }

        [Fact]
        public void ConverterReportsAnUnreadableIniAndWritesNothing()
        {
            string dir = Support.TempDir();
            // A depth that is not a number makes the ini unreadable.
            string ini = Write(dir, "settings.ini", "[Max Search Depth]\ndeep\n");
            string xml = Path.Combine(dir, "settings.xml");

            string output = Support.CaptureConsole(() => Support.CallStatic(Converter, "Main", (object)new[] { ini, xml }));

            Assert.Contains("has not been converted", output);
            // A failed conversion must not leave a settings.xml behind.
            Assert.False(File.Exists(xml));

            // Without an ini the program just ends, leaving an existing settings.xml as it was.
            File.WriteAllText(xml, "kept");
            output = Support.CaptureConsole(() => Support.CallStatic(Converter, "Main", (object)new[] { Path.Combine(dir, "none.ini"), xml }));
            // No output at all is expected, not even the failure message.
            Assert.Equal("", output);
            Assert.Equal("kept", File.ReadAllText(xml));
        }

        [Fact]
        public void MergeReplacesEveryPlayerOfThatNameAndMakesItTheDefault()
        {
            string dir = Support.TempDir();
            string player = Write(dir, "vlc.dvddsp", "<?xml version=\"1.0\"?><Player name=\"VLC\" location=\"/usr/bin/vlc\" parameters=\"%T\" />");
            // Two players share the name VLC, at positions 0 and 2, and the default is Other.
            string xml = Write(dir, "settings.xml",
                "<?xml version=\"1.0\"?><options><searchDepth>2</searchDepth><defaultPlayer name=\"Other\" location=\"o\" parameters=\"\" />" +
                "<players name=\"VLC\" location=\"old\" parameters=\"\" /><players name=\"Other\" location=\"o\" parameters=\"\" />" +
                "<players name=\"VLC\" location=\"older\" parameters=\"\" /></options>");

            Support.CallStatic(Merger, "Main", (object)new[] { player, xml });

            DVD_Displayer.Options options = ReadAsTheViewerDoes(xml);
            // Both VLC entries are replaced where they stand, so the count stays 3 and Other keeps
            // index 1.
            Assert.Equal(3, options.Players.Count);
            Assert.Equal("/usr/bin/vlc", options.Players[0].Location);
            Assert.Equal("/usr/bin/vlc", options.Players[2].Location);
            Assert.Equal("VLC", options.DefaultPlayer.Name);
            // Values outside the player list, such as the search depth, must survive the merge.
            Assert.Equal(2, options.SearchDepth);
        }

        [Fact]
        public void MergeAppendsANewPlayerToAFreshSettingsFile()
        {
            string dir = Support.TempDir();
            string player = Write(dir, "mpv.dvddsp", "<?xml version=\"1.0\"?><Player name=\"mpv\" location=\"/usr/bin/mpv\" parameters=\"dvd://%L\" />");
            // No settings.xml exists yet; the merger is expected to create it.
            string xml = Path.Combine(dir, "settings.xml");

            Support.CallStatic(Merger, "Main", (object)new[] { player, xml });

            DVD_Displayer.Options options = ReadAsTheViewerDoes(xml);
            Assert.Equal("mpv", options.Players[0].Name);
            // The merged player becomes the default, so its parameters appear on DefaultPlayer as
            // well.
            Assert.Equal("dvd://%L", options.DefaultPlayer.Parameters);
        }

        [Fact]
        public void MergeReportsABadPlayerFile()
        {
            string dir = Support.TempDir();
            string player = Write(dir, "bad.dvddsp", "not xml");

            // The player file is not XML; the newline CaptureConsole supplies answers the Enter
            // prompt, so the call returns.
            string output = Support.CaptureConsole(() => Support.CallStatic(Merger, "Main", (object)new[] { player, Path.Combine(dir, "settings.xml") }));

            Assert.Contains("Please press Enter", output);
        }
    }
}
