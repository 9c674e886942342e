using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace DVD_Displayer
{
    /// <summary>
    /// I/O for plot and title when moving to fullscreen so they don't need to be reanalyzed
    /// </summary>
    public class savedInfoClass
    {
        /// <summary>
        /// Gets and sets current title
        /// </summary>
        public string Title;
        /// <summary>
        /// Gets and sets current plotline
        /// </summary>
        public string Plot;

        /// <summary>
        /// Loads the plotline and title from the persistent data file
        /// </summary>
        /// <param name="Path">location of the 'dvdDisplayer_Data.txt' file</param>
        public void LoadOptions(string Path)
        {
            try
            {
                Path += "\\dvdDisplayer_Data.txt";
                StreamReader file = new StreamReader(Path);
                string line;



                line = file.ReadLine();
                // Everything after "[Plot]" is read to the end of the file, so "[Plot]" has to be
                // the last section.
                while (line != null)
                {

                    if (line.Equals("[Title]")) { Title = file.ReadLine(); }

                    if (line.Equals("[Plot]")) 
                    {
                        line = file.ReadLine();
                        while (line != null)
                        {
                            
                            // Plot is added to rather than replaced, so loading twice into one
                            // object doubles the text.
                            Plot = Plot + line + "\r\n";
                            line = file.ReadLine();
                            
                        }
                    }

                    line = file.ReadLine();
                }


                file.Close();
            }
            catch (FileNotFoundException)
            {
                // A missing file only resets the fields; other errors are rethrown.
                Plot = "";
                Title = "";
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// Writes the plotline and title from the persistent data file
        /// </summary>
        /// <param name="Path">location of the 'dvdDisplayer_Data.txt' file</param>
        public void UpdateOptions(string Path)
        {

            try
            {
                Path += "\\dvdDisplayer_Data.txt";
                // StreamWriter overwrites any earlier file.
                StreamWriter file = new StreamWriter(Path);


                file.WriteLine("[Title]");

                file.WriteLine(Title);

                file.WriteLine("[Plot]");

                // Write, not WriteLine: LoadOptions adds CRLF after each line it reads, so the
                // text comes back with the same line endings.
                file.Write(Plot);

                file.Close();
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
