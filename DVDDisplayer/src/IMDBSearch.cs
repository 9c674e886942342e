using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Drawing;
using System.Windows.Forms;


namespace DVD_Displayer
{
    /// <summary>
    /// Fetches search results and title pages from the movie site and keeps the matches as {title,
    /// title address} string arrays, with one selected entry exposed through the public fields.
    /// </summary>
    class IMDBSearch
    {
        private ArrayList foundTitles = new ArrayList();//contains the titles of movies to be displayed. 
        public int index = 0;//where exactly we are in the arraylist
        public int count = 0;//the length of the arraylist

        public string dvdTitle;//current dvd title
        public string dvdPlot;//current dvd plot
        public string imdbURL;
        public Image dvdCover;//current dvd cover

        /// <summary>
        /// takes in the dvdNumberToDisplay from the current ArrayList index, and parses the array into the title and IMDB address.
        /// Then populates plot, index, count
        /// </summary>
        /// <param name="dvdNumberToDisplay"></param>
        public void selectDvd(int dvdNumberToDisplay)//takes in a movie id and pops out a movie
        {
            string[] parsedDvdInfo;
            string coverLocation;

            PictureBox coverBox;

            // Clamps the number into 1..count, so 0 becomes 1 and count+5 becomes count; with
            // count 0 it stays 0, but the empty-list branch below handles that case.
            if (dvdNumberToDisplay < 1) dvdNumberToDisplay = 1;
            else if (dvdNumberToDisplay > count) dvdNumberToDisplay = count;

            if (foundTitles.Count == 0) //if no movies
            {
                // With no matches the fields are reset to a placeholder cover and message, so the
                // display always has something to show.
                dvdCover = Properties.Resources.output;
                dvdPlot = "No Movies Found!";
                count = 0;
                index = 0;
                dvdTitle = "";
            }
            else
            {
                // index is 1-based, so the array read below uses index - 1; entry 1 is
                // foundTitles[0].
                index = dvdNumberToDisplay;

                parsedDvdInfo = new string[3];
                parsedDvdInfo = (string[]) foundTitles[index - 1];
                dvdTitle = parsedDvdInfo[0];
                // Each selection makes up to three page downloads (plot summary, title page for
                // the outline fallback, title page again for the cover), so it blocks while the
                // network calls run.
                dvdPlot = getInfo(parsedDvdInfo[1]);
                imdbURL = parsedDvdInfo[1];
                count = foundTitles.Count;
                coverLocation = getImg(parsedDvdInfo[1]);

                // The PictureBox is only used to load the image from the URL; dvdCover keeps the
                // Image it produced, or the placeholder when the URL gives no image.
                coverBox = new PictureBox();
                if (coverLocation != null)
                {
                    try
                    {
                        coverBox.Load(coverLocation);
                    }
                    catch (Exception)
                    {
                        coverBox.Image = Properties.Resources.output;
                    }
                }
                else
                {
                    coverBox.Image = Properties.Resources.output;
                 }
                dvdCover = coverBox.Image;
            }
        }

        /// <summary>
        /// After search hit, take address and add to 'imdb.com' and convert and strip to save for later on display
        /// </summary>
        /// <param name="titleAddress">IMDB address '/title/tt####/'</param>
        /// <returns></returns>
        private static string getInfo(string titleAddress)
        {

            // titleAddress is expected to end with a slash, as in '/title/tt####/', so
            // "plotsummary" joins on as a new path segment.
            string webPage = GetPage("http://www.imdb.com"+ titleAddress+"plotsummary", 1);
            string info = "";
            
            string tag1;
            string tag2;
            int start;
            int stop;

            if (webPage != null)
            {
                //try getting the description from the plot summary page
                tag1 = "<p class=\"plotpar\">";
                tag2 = "</p>";
                // A missing tag1 (start below tag1.Length) or a missing tag2 after it (stop -1) is
                // treated as not found, like a text over the length cap.
                start = webPage.IndexOf(tag1) + tag1.Length;
                stop = webPage.IndexOf(tag2, start);
                if (start >= tag1.Length && stop >= start && stop - start <= 10000)// plot text is expected to be at most 10,000 characters
                {
                    info = webPage.Substring(start, stop - start);
                }
                else
                {
                    info = "";
                }
            }

            // An empty result here is what starts the plot-outline fallback below.
            info = stripHTML(info);
            //if that fails, try the description from the plot outline on the actual movie page
            if (info == "")
            {
                webPage = GetPage("http://www.imdb.com" + titleAddress, 1);
                info = "";

                if (webPage != null)
                {
                    
                    tag1 = "Plot Outline:</b> ";
                    tag2 = "<br>";
                    // A missing tag1, or no "<br>" after it, leaves the plot empty.
                    start = webPage.IndexOf(tag1) + tag1.Length;
                    stop = webPage.IndexOf(tag2, start);
                    
                    if (start >= tag1.Length && stop >= start)
                        info = webPage.Substring(start, stop - start);                    

                    
                }
                info = stripHTML(info);
            }



            return info;
        }

        /// <summary>
        /// Takes a movie title and searches also obtaining cover image link and IMDB URL
        /// </summary>
        /// <param name="searchTerm">desired movie title</param>
        public void searchIMDB(string searchTerm)
        {
            // A new search always drops the earlier results, even when the term is empty.
            foundTitles.Clear();
            if (searchTerm != "")
            {
                // Every reserved character is escaped, then spaces become '+', so "star wars" is
                // sent as "star+wars" and "a & b" as "a+%26+b".
                foundTitles.AddRange(getTitles(GetPage("http://www.imdb.com/find?s=tt&q=" + System.Uri.EscapeDataString(searchTerm).Replace("%20", "+"), 1)));
            }

            // index 0 means nothing is selected yet; a caller has to call selectDvd to fill in
            // title, plot and cover.
            index = 0;
            count = foundTitles.Count;

            dvdTitle = "";
            dvdPlot = "";
         }

        // code for IMDB cover image search function
        /// <summary>
        /// Once IMDB URL is found, may be used to obtain cover image by searching for the tag 'name="poster"'
        /// </summary>
        /// <param name="titleAddress">IMDB URL</param>
        /// <returns></returns>
        private static string getImg(String titleAddress)
        {
            String webPage = GetPage("http://www.imdb.com" + titleAddress, 1);


            String coverLocation = null;
            int start = 0;
            int stop;
            int urlStart;

            String tag1;
            String tag2;

             // The if only guards the IndexOf; if the page is null, start keeps its initial 0 and
             // the block below is skipped.
             if (webPage != null)
                //gets an idea of where the cover is, specifically the 'name="poster"' part of the code 
                start = webPage.IndexOf("name=\"poster\"");

           
             // A marker at position 0 is also treated as not found.
             if (start > 0)//generally, if start = -1, then no img
             {
                //try getting the image location from "src=" under "name=\poster\"" and going to the first "
                 tag1 = "src=\"";
                 tag2 = "\" ";
               
                // Searches for src=" starting at the poster marker, so the first image source
                // after it is taken.
                start = webPage.IndexOf(tag1, start);
                urlStart = start + tag1.Length;
                stop = webPage.IndexOf(tag2, urlStart);
                // The cover URL runs from just after src=" up to the next quote followed by a
                // space.
                coverLocation = webPage.Substring(urlStart, stop - urlStart);

               
              }

            return coverLocation;
        }

        /// <summary>
        /// This is the "Google-Like" listing page that IMDB uses
        /// </summary>
        /// <param name="webPage"></param>
        /// <returns></returns>
        private static ArrayList getTitles(string webPage)
        {
            // Collects {title, address} arrays from a search result page, or a single entry when
            // the site redirected straight to one title page.
            ArrayList titleList = new ArrayList();

            int categoryPosition = 0;
            if (webPage != null)
            {
                // Only the search result page has this exact title (note the two spaces); any
                // other page is read as a single title page.
                if (webPage.IndexOf("<title>IMDb Title  Search</title>") != -1)//is a search page?
                {
                    categoryPosition = webPage.IndexOf("Popular Titles");//this page is the "google-like" IMDB listing of related titles
                }
                else
                {
                    string[] foundTitle;
                    string specialTag;
                    string specialTag2;
                    specialTag = "title-tease/rating-stars";
                    specialTag2 = "ratings";
                    // On a title page the address is read from the text between
                    // "title-tease/rating-stars" and "ratings", and the name comes from the
                    // <title> element.
                    int start = webPage.IndexOf(specialTag) + specialTag.Length;
                    int stop = webPage.IndexOf(specialTag2, start);

                    string titleAddress;
                    titleAddress = webPage.Substring(start, stop - start);

                    specialTag = "<title>";
                    specialTag2 = "</title>";
                    start = webPage.IndexOf(specialTag) + specialTag.Length;
                    stop = webPage.IndexOf(specialTag2, start);

                    string titleText;
                    titleText = webPage.Substring(start, stop - start);

                    foundTitle = new string[3];
                    foundTitle[0] = titleText;
                    foundTitle[1] = titleAddress;
                    titleList.Add(foundTitle);
                    return titleList;
                }
            }

          
            
               // The three result sections (Popular, Exact, Partial) are parsed the same way and
               // added in that order, so one title can appear more than once.
               if (categoryPosition > 0)
                {
                    int displayingLocation;
                    int displayingLocationEnd;
                    int numberOfTitles;

                    displayingLocation = webPage.IndexOf("(Displaying ", categoryPosition);
                    displayingLocationEnd = displayingLocation + "(Displaying ".Length;

                    int displayingLocationOfSpace = webPage.IndexOf(" ", displayingLocationEnd);
                    // The count is the number after "(Displaying "; int.Parse throws if that text
                    // is not a plain number.
                    numberOfTitles = int.Parse(webPage.Substring(displayingLocationEnd, displayingLocationOfSpace-displayingLocationEnd));
                    int j = 0;
                    // Each pass moves on to the next link, takes its href as the address, and
                    // takes the text from after '>' up to "</li" as the title.
                    while (j < numberOfTitles)
                    {
                        //this gets the next link to tell where we are in the list
                        
                        displayingLocationEnd = webPage.IndexOf("<a href=", displayingLocationEnd);
                        
                        //and this gets the href url of the specified identification of the object
                        displayingLocationEnd = webPage.IndexOf("\"", displayingLocationEnd)+1;

                        displayingLocationOfSpace = webPage.IndexOf("\"", displayingLocationEnd);
                        string url = webPage.Substring(displayingLocationEnd, displayingLocationOfSpace - displayingLocationEnd);


                        displayingLocationEnd = webPage.IndexOf(">", displayingLocationEnd) + 1;
                        displayingLocationOfSpace = webPage.IndexOf("</li", displayingLocationEnd);
                        //now we have the titles

                        string[] foundTitle = new string[3];
                        foundTitle[0] = stripHTML(webPage.Substring(displayingLocationEnd, displayingLocationOfSpace - displayingLocationEnd));
                        foundTitle[1] = url;
                        titleList.Add(foundTitle); 



                        j++;
                    }
                }

                // categoryPosition is reset so that a miss on this section is not confused with a
                // match from the previous one.
                categoryPosition = 0;
                
                if (webPage != null)
                {
                    categoryPosition = webPage.IndexOf("Titles (Exact Matches)");//this page is the "google-like" IMDB listing of related titles
                }

                if (categoryPosition > 0)
                {
                    int displayingLocation;
                    int displayingLocationEnd;
                    int numberOfTitles;

                    displayingLocation = webPage.IndexOf("(Displaying ", categoryPosition);
                    displayingLocationEnd = displayingLocation + "(Displaying ".Length;

                    int displayingLocationOfSpace = webPage.IndexOf(" ", displayingLocationEnd);
                    numberOfTitles = int.Parse(webPage.Substring(displayingLocationEnd, displayingLocationOfSpace - displayingLocationEnd));
                    int j = 0;
                    while (j < numberOfTitles)
                    {
                        //this gets the next link to tell where we are in the list

                        displayingLocationEnd = webPage.IndexOf("<a href=", displayingLocationEnd);

                        //and this gets the href url of the specified identification of the object
                        displayingLocationEnd = webPage.IndexOf("\"", displayingLocationEnd) + 1;

                        displayingLocationOfSpace = webPage.IndexOf("\"", displayingLocationEnd);
                        string url = webPage.Substring(displayingLocationEnd, displayingLocationOfSpace - displayingLocationEnd);


                        displayingLocationEnd = webPage.IndexOf(">", displayingLocationEnd) + 1;
                        displayingLocationOfSpace = webPage.IndexOf("</li", displayingLocationEnd);
                        //now we have the titles

                        string[] foundTitle = new string[3];
                        foundTitle[0] = stripHTML(webPage.Substring(displayingLocationEnd, displayingLocationOfSpace - displayingLocationEnd));
                        foundTitle[1] = url;
                        titleList.Add(foundTitle);



                        j++;
                    }
                }

                categoryPosition = 0;
                if (webPage != null)
                {
                    categoryPosition = webPage.IndexOf("Titles (Partial Matches)");//this page is the "google-like" IMDB listing of related titles
                }

                if (categoryPosition > 0)
                {
                    int displayingLocation;
                    int displayingLocationEnd;
                    int numberOfTitles;

                    displayingLocation = webPage.IndexOf("(Displaying ", categoryPosition);
                    displayingLocationEnd = displayingLocation + "(Displaying ".Length;

                    int displayingLocationOfSpace = webPage.IndexOf(" ", displayingLocationEnd);
                    numberOfTitles = int.Parse(webPage.Substring(displayingLocationEnd, displayingLocationOfSpace - displayingLocationEnd));
                    int j = 0;
                    while (j < numberOfTitles)
                    {
                        //this gets the next link to tell where we are in the list

                        displayingLocationEnd = webPage.IndexOf("<a href=", displayingLocationEnd);

                        //and this gets the href url of the specified identification of the object
                        displayingLocationEnd = webPage.IndexOf("\"", displayingLocationEnd) + 1;

                        displayingLocationOfSpace = webPage.IndexOf("\"", displayingLocationEnd);
                        string url = webPage.Substring(displayingLocationEnd, displayingLocationOfSpace - displayingLocationEnd);


                        displayingLocationEnd = webPage.IndexOf(">", displayingLocationEnd) + 1;
                        displayingLocationOfSpace = webPage.IndexOf("</li", displayingLocationEnd);
                        //now we have the titles

                        string[] foundTitle = new string[3];
                        foundTitle[0] = stripHTML(webPage.Substring(displayingLocationEnd, displayingLocationOfSpace - displayingLocationEnd));
                        foundTitle[1] = url;
                        titleList.Add(foundTitle);



                        j++;
                    }
                }
                // Returns an empty list when the page is null or no section is found.
                return titleList;
         }
        /// <summary>
        /// Strips a page of HTML tags
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        private static string stripHTML(string source)
        {
            // Turns an HTML fragment into plain text: whitespace is collapsed first, then block
            // tags become line breaks, other tags are removed, and entities are decoded last.
            try
            {
                string result;

                // Remove HTML Development formatting
                // Replace line breaks with space
                // because browsers inserts space
                result = source.Replace("\r", " ");
                // Replace line breaks with space
                // because browsers inserts space
                result = result.Replace("\n", " ");
                // Remove step-formatting
                result = result.Replace("\t", string.Empty);
                // Remove repeating speces becuase browsers ignore them
                result = Regex.Replace(result,
                                                                  @"( )+", " ");

                // Remove the header (prepare first by clearing attributes)
                result = Regex.Replace(result,
                         @"<( )*head([^>])*>", "<head>",
                         RegexOptions.IgnoreCase);
                result = Regex.Replace(result,
                         @"(<( )*(/)( )*head( )*>)", "</head>",
                         RegexOptions.IgnoreCase);
                // The greedy .* removes everything from the first <head> to the last </head>; this
                // works within one line because the line breaks were already replaced by spaces
                // above.
                result = Regex.Replace(result,
                         "(<head>).*(</head>)", string.Empty,
                         RegexOptions.IgnoreCase);

                // remove all scripts (prepare first by clearing attributes)
                result = Regex.Replace(result,
                         @"<( )*script([^>])*>", "<script>",
                         RegexOptions.IgnoreCase);
                result = Regex.Replace(result,
                         @"(<( )*(/)( )*script( )*>)", "</script>",
                         RegexOptions.IgnoreCase);
                // Again greedy, so text between two separate script blocks is also removed.
                result = Regex.Replace(result,
                         @"(<script>).*(</script>)", string.Empty,
                         RegexOptions.IgnoreCase);

                // remove all styles (prepare first by clearing attributes)
                result = Regex.Replace(result,
                         @"<( )*style([^>])*>", "<style>",
                         RegexOptions.IgnoreCase);
                result = Regex.Replace(result,
                         @"(<( )*(/)( )*style( )*>)", "</style>",
                         RegexOptions.IgnoreCase);
                result = Regex.Replace(result,
                         "(<style>).*(</style>)", string.Empty,
                         RegexOptions.IgnoreCase);

                // insert tabs in spaces of <td> tags
                result = Regex.Replace(result,
                         @"<( )*td([^>])*>", "\t",
                         RegexOptions.IgnoreCase);

                // insert line breaks in places of <BR> and <LI> tags
                result = Regex.Replace(result,
                         @"<( )*br( )*>", "\r\n",
                         RegexOptions.IgnoreCase);
                // Only bare <li> and <br> match here; a tag with attributes falls to the generic
                // tag removal below.
                result = Regex.Replace(result,
                         @"<( )*li( )*>", "\r\n",
                         RegexOptions.IgnoreCase);

                // insert line paragraphs (double line breaks) in place
                // if <P>, <DIV> and <TR> tags
                result = Regex.Replace(result,
                         @"<( )*div([^>])*>", "\r\n\r\n",
                         RegexOptions.IgnoreCase);
                result = Regex.Replace(result,
                         @"<( )*tr([^>])*>", "\r\n\r\n",
                         RegexOptions.IgnoreCase);
                // This pattern also matches tags that start with p, such as <param>, because
                // anything may follow the p.
                result = Regex.Replace(result,
                         @"<( )*p([^>])*>", "\r\n\r\n",
                         RegexOptions.IgnoreCase);

                // Remove remaining tags like <a>, links, images,
                // comments etc - anything that's enclosed inside < >
                result = Regex.Replace(result,
                         @"<[^>]*>", string.Empty,
                         RegexOptions.IgnoreCase);

                // replace special characters:
                result = Regex.Replace(result,
                         @"&nbsp;", " ",
                         RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                         @"&bull;", " * ",
                         RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                         @"&lsaquo;", "<",
                         RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                         @"&rsaquo;", ">",
                         RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                         @"&trade;", "(tm)",
                         RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                         @"&frasl;", "/",
                         RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                         @"&lt;", "<",
                         RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                         @"&gt;", ">",
                         RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                         @"&copy;", "(c)",
                         RegexOptions.IgnoreCase);

                result = Regex.Replace(result,
                         @"&reg;", "(r)",
                         RegexOptions.IgnoreCase);

                // Remove all other entities
                result = Regex.Replace(result,
                         @"&(.{2,6});", string.Empty,
                         RegexOptions.IgnoreCase);

                return result;
            }
            catch
            {
                // On any failure the caller gets the unchanged source back, after a message box is
                // shown.
                MessageBox.Show("Error");
                return source;
            }
        } //stripHTML
        /// <summary>
        /// Gets the "View Source" of the page specified by the url; returns null once the number of attempts reaches 3
        /// </summary>
        /// <param name="url"></param>
        /// <param name="attempts"></param>
        /// <returns></returns>
        public static string GetPage(string url, int attempts)
        {
            // Any attempts value of 3 or more returns null at once; every caller here passes 1,
            // and there is no retry.
            if (attempts < 3)
            {

                WebResponse response = null;
                Stream stream = null;
                StreamReader sr = null;

                try
                {

                    // Send a simple get command to the server
                    HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(url);
                    // Timeout is in milliseconds.
                    req.Timeout = 10000;//10 s timeout
                    response = req.GetResponse();
                    stream = response.GetResponseStream();

                    // Make sure we have an html page
                    if (!response.ContentType.ToLower().StartsWith("text/")) return null;

                    // Read the results
                    string Source = "";
                    string tempString = null;
                    sr = new StreamReader(stream);
                    while ((tempString = sr.ReadLine()) != null)
                    {
                        // Lines are joined back with CRLF, so the page text has line breaks again
                        // for stripHTML to turn into spaces.
                        Source += tempString + "\r\n";
                    }
                    return Source;
                }
                catch (WebException e)
                {
                    Console.WriteLine("Can't download:" + e);
                    return null;
                }
                catch (IOException e)
                {
                    Console.WriteLine("Can't download:" + e);
                    return null;
                }
                finally
                {
                    // close everything we needed
                    if (sr != null) sr.Close();
                    if (stream != null) stream.Close();
                    if (response != null) response.Close();
                }
            }
            else
            {
                return null;
            }

        }// End GetPage
    }// end Class
}
