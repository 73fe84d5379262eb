/*
 * Serves the app's content from two sources: statement files read from per-language folders under
 * a Data folder in the current directory, and fixed in-code lists of representatives, offices and
 * NSA entries. Folder paths, language names, each language's statements and the NSA list are built
 * on first request and kept in static fields, so later calls get the same objects back. The two
 * public page builders assemble HTML by splicing string fragments from Header, PageTop and
 * PageBottom around the content with String.Format, always in that order. Statements and the
 * folder-path cache share lockFiles, while the language-name list uses its own lock with a check
 * before and inside it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Common.FENLALIX
{
    /// <summary>
    /// Every field and method of Domain is static, so each cache below lives for the whole process
    /// and is shared by every caller and thread. The nested Rep, Office and NSA types are ordinary
    /// data holders that the list methods fill.
    /// </summary>
    public class Domain
    {
        /// <summary>
        /// Stays empty until DataFolderPath first runs. After that it holds the combined path, and
        /// the emptiness test no longer passes, so the path is not worked out again.
        /// </summary>
        static string _dataFolderPath = "";

        /// <summary>
        /// Maps a language name to its folder path. Keys are the exact strings callers pass, so
        /// names that differ only in letter case get separate entries pointing at separate folder
        /// paths. The dictionary is read and written only while lockFiles is held.
        /// </summary>
        static Dictionary<string, string> _languageFolderPath = new Dictionary<string, string>();

        // locking objects
        static object lockLanguageNames = new object();
        /// <summary>
        /// Guards both _languageFolderPath and _statements. Statements calls LanguageFolderPath
        /// while it already holds this lock, and that works because a C# lock can be entered again
        /// by the thread that holds it, so the nested call does not deadlock.
        /// </summary>
        static object lockFiles = new object();

        /// <summary>
        /// Resolves the folder against Environment.CurrentDirectory at the first call: with /app as
        /// the current directory the result is /app/Data. Because the result is cached, a later
        /// change of the current directory does not move the data folder for the rest of the
        /// process.
        /// </summary>
        public static string DataFolderPath()
        {
            if (string.IsNullOrEmpty(_dataFolderPath)) _dataFolderPath = Path.Combine(Environment.CurrentDirectory, "Data");
            return _dataFolderPath;
        }

        /// <summary>
        /// Returns the data subfolder named after the language, for example Data/English for
        /// "English", without checking that the folder exists. A null Language makes the dictionary
        /// call throw ArgumentNullException before any path is built.
        /// </summary>
        public static string LanguageFolderPath(string Language)
        {
            lock (lockFiles)
            {
                // The path is combined once per distinct name and stored, so the lookup on the
                // next line always finds a key and never throws KeyNotFoundException.
                if (!_languageFolderPath.ContainsKey(Language)) _languageFolderPath[Language] = Path.Combine(DataFolderPath(), Language);
                return _languageFolderPath[Language];
            }
        }

        /// <summary>
        /// A null value means the folder has not been listed yet. Once set, the field is never
        /// replaced, and every caller receives this same list instance, so an item a caller adds or
        /// removes is seen by all later callers.
        /// </summary>
        static List<string> _languageNames = null;
        /// <summary>
        /// Returns the names of the direct subfolders of the data folder, one per language, in
        /// whatever order DirectoryInfo.GetDirectories gives them. Plain files sitting in the data
        /// folder are not listed, and deeper folders are not searched.
        /// </summary>
        public static List<string> LanguageNames()
        {
            // The unlocked null test lets every call after the first return without taking the
            // lock. The second test inside the lock stops two threads that both saw null from
            // listing the folder twice and replacing each other's result.
            if (_languageNames == null)
            {
                lock (lockLanguageNames)
                {
                    if (_languageNames == null)
                    {
                        // The list is filled before it is assigned to the field, so no caller sees
                        // it while the loop is still adding names.
                        var languageNames = new List<string>();
                        // DirectoryInfo.GetDirectories throws if the data folder does not exist. That
                        // exception is not caught here, and the field stays null for the next call.
                        DirectoryInfo di = new DirectoryInfo(DataFolderPath());
                        // Only the bare folder name is kept, not its full path. Passing one of
                        // these names to LanguageFolderPath or Statements combines it with the
                        // same data folder again, so it leads back to the folder it came from.
                        foreach (var directory in di.GetDirectories()) languageNames.Add(directory.Name);
                        _languageNames = languageNames;
                    }
                }
            }
            return _languageNames;
        }

        /// <summary>
        /// Caches the parsed statements for each language. Entries are added only under lockFiles
        /// and nothing in this class removes or refreshes one, so files added to a folder after its
        /// first load are not picked up.
        /// </summary>
        static Dictionary<string, List<Statement>> _statements = new Dictionary<string, List<Statement>>();

        /// <summary>
        /// Reads every file directly inside the language folder as a Statement, in descending order
        /// of path. All of this runs under lockFiles, so a caller asking for any language waits
        /// while another thread loads a different one, and the first load of a large folder holds
        /// up every other caller.
        /// </summary>
        public static List<Statement> Statements(string Language)
        {
            lock (lockFiles)
            {
                if (!_statements.ContainsKey(Language))
                {
                    // The list is put into the dictionary only once it is filled, and not at all if
                    // the folder can't be read, so the next call reads it again.
                    var statements = new List<Statement>();
                    // Directory.GetFiles returns full paths of files in this folder only, not in
                    // subfolders. All paths share the same folder prefix, so the descending sort
                    // is decided by the file names: with 2011.txt and 2012.txt, the 2012 file
                    // comes first. A missing folder makes GetFiles throw
                    // DirectoryNotFoundException out to the caller.
                    foreach (string fileName in Directory.GetFiles(LanguageFolderPath(Language)).OrderByDescending(o => o))
                        try
                        {
                            // Each file is handed to the Statement constructor by its full path. A
                            // file whose constructor throws is left out, so the returned list can
                            // hold fewer statements than the folder has files, and the order of
                            // the rest is unchanged.
                            statements.Add(new Statement(fileName));
                        }
                        catch (Exception ex)
                        {
                            // The failure is only printed to the console, and the loop goes on
                            // with the next file; callers get no sign that a file was dropped.
                            Console.WriteLine(ex.Message);
                        }
                    // A folder with no files, or whose files all failed, still stores an empty
                    // list here, and that language is not read again on later calls.
                    _statements[Language] = statements;
                }
                // Callers get the cached list itself, so the same instance comes back on every
                // call for that language, and a change made to it by one caller is seen by the
                // next.
                return _statements[Language];
            }
        }

        /// <summary>
        /// Builds a whole HTML document for one statement. The language decides the text direction
        /// and FontSize the point size, then the display name appears as a heading, followed by the
        /// statement's PlainText and the shared footer. PlainText is inserted as it stands, so any
        /// tags it holds are rendered as markup rather than shown as text.
        /// </summary>
        public static string GetStatementHTML(string language, Statement statement, int FontSize)
        {
            // Placeholders {0} to {3} are filled in order by Header, PageTop, PlainText and
            // PageBottom. Header already opens the html element and writes the whole head, so this
            // format adds only the body element and the closing body and html tags.
            string strPage = String.Format("{0}<body class='ui-mobile-viewport'>{1}{2}{3}</body></html>", Header(language, FontSize), PageTop(statement), statement.PlainText, PageBottom());
            return strPage;
        }

        /// <summary>
        /// Returns the doctype, the opening html tag and the head. The head links the jQuery Mobile
        /// stylesheet and scripts by relative path and adds one style rule that sets the page font
        /// size in points.
        /// </summary>
        static string Header(string language, int FontSize)
        {
            // Determine if right-to-left language
            string htmlDirection = "<html class='ui-mobile'>";
            // The test is a lower-cased substring match, so "Persian", "Farsi (Iran)" or "HEBREW"
            // all switch to right-to-left, while any other name keeps the default tag. A null
            // language throws NullReferenceException at the first ToLower call.
            if (language.ToLower().Contains("arabic")
                || language.ToLower().Contains("persian")
                || language.ToLower().Contains("farsi")
                || language.ToLower().Contains("hebrew"))
            {
                // The right-to-left tag replaces the default one completely, so it carries no
                // ui-mobile class; only left-to-right pages get that class on the html element.
                htmlDirection = "<html dir='rtl'>";
            }
            // The doubled braces are String.Format escapes that come out as single CSS braces, and
            // {0} is the only placeholder. With FontSize 14 the rule becomes .ui-page {font-size:
            // 14pt;}; a zero or negative size is written into the rule unchanged.
            return String.Format("<!DOCTYPE html>" + htmlDirection + "<head>" +
                                 "<link href='jquery.mobile.css' rel='stylesheet' type='text/css' /><script src='jquery-1.6.4.js'></script><script src='jquery.mobile.js'></script>" +
                                 "<style>.ui-page " +
                                 " {{font-size: {0}pt;}}</style>" +
                                 "</head>\n", FontSize);
        }

        /// <summary>
        /// Opens the page and content containers that jQuery Mobile finds through their data-role
        /// attributes, and writes the statement's DisplayName into an h3 without HTML-encoding it.
        /// </summary>
        static string PageTop(Statement statement)
        {
            return String.Format("<div data-role='page' id='statement' data-theme='b'>" +
                                 "<div data-role='content' >"
                                 + "<h3>{0}</h3>\n", statement.DisplayName);
        }
        /// <summary>
        /// Writes the same markup as the statement overload, including the same page id, but takes
        /// its heading from the Rep's Title. GetRepHTML calls this overload.
        /// </summary>
        static string PageTop(Rep rep) // used in Bios.html
        {
            return String.Format("<div data-role='page' id='statement' data-theme='b'>" +
                                 "<div data-role='content' >"
                                 + "<h3>{0}</h3>\n", rep.Title);
        }

        /// <summary>
        /// Closes the containers and adds a footer div. The format call has a single fixed
        /// argument, so the footer text is identical on every page built here.
        /// </summary>
        static string PageBottom()
        {
            return String.Format("\n</div></div></div>\n" +
                                 "<div data-role='footer'><h4>{0}</h4></div></div>", "(c) Larkspur Fellowship");
        }

        /// <summary>
        /// Always builds the header for "english", so a representative page is left-to-right
        /// whatever language the rest of the app uses. IsHiResDeviceOrTablet picks the image: true
        /// gives ImageName, false gives IconImageName.
        /// </summary>
        public static string GetRepHTML(Rep rep, int FontSize, bool IsHiResDeviceOrTablet)
        {
            string imageName = IsHiResDeviceOrTablet ? rep.ImageName : rep.IconImageName;
            // The image path is relative, under Images/Reps, so the page only shows it when the
            // page's base location contains that folder. The image floats left, so the bio text
            // wraps beside it.
            string headerImageHTML = String.Format("<img src='Images/Reps/{0}' style='float:left;'/>", imageName);
            // Rep.Bio goes in as raw markup, which is why the bios below carry their own paragraph
            // tags. After PageBottom's output, this format adds two more closing div tags before
            // the body and html end.
            string strPage = String.Format("{0}<body>" +
                                           "{1}" +  // PageTop
                                           "{2}" + // Image
                                           "{3}" + // Rep Bio
                                           "{4}" + // Footer, html closing
                                           "</div></div></body></html>", Header("english", FontSize), PageTop(rep), headerImageHTML, rep.Bio, PageBottom());
            return strPage;
        }

        /// <summary>
        /// Plain data holder for one entry on the representatives page, either a single person or a
        /// group entry; every property is settable and none is checked.
        /// </summary>
        public class Rep
        {
            public int Id { get; set; }
            /// <summary>
            /// In the list built below, OfficeId equals the Id of the Office whose city matches the
            /// Office text: 1 for New York, 2 for Geneva and 3 for Brussels.
            /// </summary>
            public int OfficeId { get; set; }
            public string Name { get; set; }
            public string Office { get; set; }
            /// <summary>
            /// ImageName is the larger file and IconImageName the smaller one; GetRepHTML picks one
            /// of them from the device flag and uses it as a file name under Images/Reps.
            /// </summary>
            public string ImageName { get; set; }
            public string IconImageName { get; set; }
            /// <summary>
            /// Shown as the page heading through PageTop, so it is what a reader sees first on each
            /// representative page.
            /// </summary>
            public string Title { get; set; }
            /// <summary>
            /// An HTML fragment that is placed into the page body without encoding, so it may carry
            /// paragraph, list and line-break tags.
            /// </summary>
            public string Bio { get; set; }
        }
        /// <summary>
        /// Builds a new list of seven entries on every call, with Ids 1 to 7 in order. Unlike the
        /// NSA list it is not cached, so a caller may change the returned list without affecting
        /// later calls.
        /// </summary>
        public static List<Rep> ListReps()
        {
            var result = new List<Rep>();
            // Bio text is joined with + and uses newline characters inside paragraphs. In HTML
            // those newlines render as spaces, so only the </p><p> pairs start new paragraphs on
            // the page.
            result.Add(new Rep
            {
                Id = 1,
                OfficeId = 1,
                Name = "Mara Quill",
                Office = "New York",
                ImageName = "IconMaraQuill@2x.png",
                IconImageName = "IconMaraQuill.png",
                Title = "Principal Representative",
                Bio = "Mara Quill is the Principal Representative of the Larkspur\nFellowship to the United Nations. As part of the community of\ninternational NGOs at the United Nations, she currently serves as the\nPresident of the NGO Committee on Freedom of Religion or Belief, as\nco-facilitator of the NGO Working Group on UN Access, as\nco-facilitator of the GEAR campaign (Gender Equality Architecture\nReform), and is a past Chair of the NGO Committee on the Status of\nWomen.\n\n" +
                "</p><p>Mara Quill has also served as Chair of the Global Forum of the NGO\nCommittee on UNICEF, member of the Steering Committee of the NGO\nCommittee on UNICEF’s Working Group on Girls, Convener of the NGO\nCommittee on UNIFEM, and Convener of the Advocates for African Food\nSecurity.\n\n" +
                "</p><p>Prior to being appointed Principal Representative, Ms. Quill served as\nDirector, Office for the Advancement of Women at the Larkspur\nFellowship.\n\n" +
                "</p><p>Ms. Quill has worked at the New York State Department of Environmental\nConservation and holds a Masters degree (LL.M) in Environmental Law\nfrom Pace University School of Law, New York and a law degree (LL.B)\nfrom the University of Delhi, India.\n\n" +
                "</p><p>Prior to relocating to the U.S. in 1988, she practiced law before the\nSupreme Court of India.\n\n" +
                "</p><p>Notable amongst the many high level events in which she has\nparticipated, as speaker or in another capacity, include: the 11th\nInternational Conference of Chief Justices of the World in Lucknow,\nIndia in 2010, the 2008 International Inter-religious Conference Faith\nin Human Rights in The Hague, the October 2006 Conference\ncommemorating the 1981 UN Declaration on Religious Tolerance and\nNon-Discrimination: Implementing Its Principles after Twenty-five\nYears; the July 2005 Conference on Interfaith Cooperation for Peace,\nwhich was hosted by the Tripartite Forum, a convening group comprised\nof representatives from 17 member states, the World Bank, UNESCO, the\nUN Department of Economic and Social Affairs (DESA) and the Committee\nof Religious NGOs at the United Nations; at the Thirty-Year UN\nObservance Promoting Gender Equality on International Women’s Day, Ms.\nQuill was invited to speak at a panel with senior UN officials and\nwomen Nobel Peace Prize Laureates;  at the International Conference on\nGender Mainstreaming and Millennium Development Goals in Pakistan in\nMarch 2005, she made a presentation on the women's role in conflict\nprevention, resolution and peace-building.  That same year, Ms. Quill\nrepresented the Larkspur Fellowship at the World Economic\nForum in Davos, Switzerland where she was invited to participate as a\nreligious leader and women’s leader and spoke at three events.  In\nDecember 2003, she addressed the South Asian Regional Conference on\nEducation: the Right of Every Girl and Boy, in New Delhi as the\ninaugural event keynote speaker. She was involved in the Beijing\nConference, as well as the Beijing +5 and Beijing +10 reviews.\n\n" +
                "</p><p>Ms. Quill has authored published articles, statements and papers.</p>"
            });

            // This entry and entry 6 share OfficeId 2, so grouping by office gives Geneva two
            // entries.
            result.Add(new Rep
            {
                Id = 2,
                OfficeId = 2,
                Name = "Lena Forsythe",
                Office = "Geneva",
                ImageName = "IconLenaForsythe@2x.png",
                IconImageName = "IconLenaForsythe.png",
                Title = "Representative",
                Bio = "Lena Forsythe has held the position of Representative to the United Nations for the Larkspur Fellowship at the United Nations Office in Geneva since 1992. In this position, she has participated in numerous sessions of United Nations organs such as the General Assembly, the Commission on Human Rights, the Sub-Commission on Prevention of Discrimination and Protection of Minorities and its Working Groups, the UN treaty monitoring bodies and other UN mechanisms, as well as the Executive Committee of the United Nations High Commissioner for Refugees. She headed the delegation of the Larkspur Fellowship at the World Conference Against Racism in Durban in 2001 and was a member of the delegation at the World Conference on Human Rights in Vienna in 1993.\n" +
                "<p>Ms. Forsythe is currently Chair of the NGO Sub-Committee on Freedom of Religion and Belief (Geneva), Vice-Chair of the Committee on Racism and Racial Discrimination and participates actively in the Special Committee of International NGOs on Human Rights. She has also collaborated with the UN as a consultant for the Office of the High Commissioner for Human Rights Technical Cooperation in Armenia in November 1997, training national NGOs in human rights machinery.\n" +
                "</p><p>Ms. Forsythe holds post-graduate degrees in International Relations from the <i>Institut d’Études des Relations Internationales</i> in Paris and from the <i>Institut Européen des Hautes Études Internationales</i> in Nice. She also holds degrees from the International Institute for Human Rights in Strasbourg and the Geneva Peace Research Institute.</p>"
            });

            // The only entry with OfficeId 3, so the Brussels office has exactly one entry in this
            // list.
            result.Add(new Rep
            {
                Id = 3,
                OfficeId = 3,
                Name = "Nora Whitlock",
                Office = "Brussels",
                ImageName = "IconNoraWhitlock@2x.png",
                IconImageName = "IconNoraWhitlock.png",
                Title = "Representative",
                Bio = "Nora Whitlock joined the Larkspur Fellowship in July 2007 in a new position created to develop and strengthen ties with the institutions of the European Union and to coordinate the work of the Larkspur Fellowship’s affiliates in EU countries. Until October 2010, Ms. Whitlock was also a United Nations representative in the Fellowship’s Geneva office, working in the areas of human rights and advancement of women. She moved to Brussels in 2010 to establish a permanent and full time presence of the Larkspur Fellowship there.\n" +
                "<p>Prior to 2007, Ms. Whitlock worked at the World Economic Forum where she was first responsible for managing relations with civil society organizations and then helped to develop the programme of the Forum’s Annual Meeting in Davos, Switzerland. Ms. Whitlock spent the last two years working with one of the Forum’s Managing Directors and leading the “Open Forum” at the Annual Meeting, which is co-organized with civil society organizations and open to the public.\n" +
                "</p><p>Ms. Whitlock holds a degree in international law from the University of Paris I, Panthéon-Sorbonne. She has been active in the field of external affairs in the Larkspur community, both nationally and internationally, since 1994.</p>"
            });

            // Entries 1, 4, 5 and 7 all have OfficeId 1, so grouping by office puts four entries
            // under New York.
            result.Add(new Rep
            {
                Id = 4,
                OfficeId = 1,
                Name = "Tomas Reyel",
                Office = "New York",
                ImageName = "IconTomasReyel@2x.png",
                IconImageName = "IconTomasReyel.png",
                Title = "Representative",
                Bio = "Tomas Reyel is a Representative of the Larkspur Fellowship to the United Nations.\n" +
                "<p>Prior to this, he led business development for various organizations including an IT firm, a startup specializing in mobile technologies, and a global consultancy. He also served on the national governing council of the Larkspur members of Singapore, and was the community’s Director of Diplomatic Affairs.\n" +
                "</p><p>Born in Singapore, Mr. Reyel holds a Bachelors degree in Computing from the National University of Singapore. While at NUS, he also completed an 18-month entrepreneurial stint in Silicon Valley that included programs at the Stanford Center for Professional Development.\n" +
                "</p><p>Mr. Reyel has also served as a facilitator for inter-faith/inter-ethnic dialogues in Singapore and led service projects in Cambodia and Timor Leste. He believes that everyone has the capacity to take charge of their own spiritual, social and intellectual development, and is actively involved in community building efforts to help raise this capacity.</p>"
            });

            // This Bio has no paragraph tags at all, so it renders as a single block of text under
            // the image.
            result.Add(new Rep
            {
                Id = 5,
                OfficeId = 1,
                Name = "Owen Hartley",
                Office = "New York",
                ImageName = "IconOwenHartley@2x.png",
                IconImageName = "IconOwenHartley.png",
                Title = "Alternate Representative",
                Bio = "Owen Hartley joined the Larkspur Fellowship’s New York Office as an Alternate Representative in 2011. He focuses primarily, though not exclusively, on human rights.  Owen received a J.D. from the University of Virginia School of Law and a Master of Arts in Law and Diplomacy from the Fletcher School at Tufts University in 2010 and is admitted to the New York State Bar Association. Prior to joining the Larkspur Fellowship, Owen worked with the International Service for Human Rights in Geneva, monitoring and reporting on human rights treaty bodies and the Human Rights Council. He also worked with the United Nations on ex-combatant reintegration and medium-term governmental planning in Aceh, Indonesia. In 2010, Owen conducted field research in Cairo on the situation of the Larkspur members in Egypt."
            });

            // Like the other bios, this one mixes a leading plain-text paragraph with later ones
            // wrapped in <p> tags.
            result.Add(new Rep
            {
                Id = 6,
                OfficeId = 2,
                Name = "Iris Calloway",
                Office = "Geneva",
                ImageName = "IconIrisCalloway@2x.png",
                IconImageName = "IconIrisCalloway.png",
                Title = "Alternative Representative",
                Bio = "Iris Calloway joined the Larkspur Fellowship’s Office in Geneva in January 2011. Her work focuses primarily on human rights. Ms. Calloway has served as a Larkspur Fellowship delegate to the Commission on the Status of Women, the Commission on Sustainable Development and the Permanent Forum on Indigenous Issues. She also supported the Principal Representative in her work with the Gender Equality Architecture Reform (GEAR) campaign.\n" +
                "<p>In 2010, Ms. Calloway became involved with the Major Group for Children and Youth, an international network of youth delegates facilitating the input of young people into the Commission on Sustainable Development. In addition, she held the position of editor-in-chief on the International Youth Council’s planning committee for the 7th Annual Youth Assembly at the United Nations. From 2008-2010, she worked as a journalist at various news outlets, including the Canadian Broadcasting Corporation. Ms. Calloway holds a combined honors degree in Journalism and Political Science from the University of King’s College in Canada.</p>"
            });

            // This entry is a group rather than one person: its Bio holds a caption, line breaks
            // and a list marked with data-role='listview' for jQuery Mobile styling, and its Title
            // holds a span of years instead of a role.
            result.Add(new Rep
            {
                Id = 7,
                OfficeId = 1,
                Name = "Past Representatives",
                Office = "New York",
                ImageName = "IconPastRepresentatives@2x.png",
                IconImageName = "IconPastRepresentatives.png",
                Title = "1945 - 2010",
                Bio = "This photo is the Larkspur delegation to the United Nations International Conference of Non-Governmental Organizations. (L to R) Peter Lowe, Ruth E. Amsel, Clara Wynn and George Tallis; Lake Success, NY, USA; 4-9 April 1949.\n" +
                "<br>\n<br>\n<br>\n" +
                "<p>Past UN Representatives:</p>\n" +
                "<p>\n" +
                "<ul data-role='listview'>\n" +
                "<li>Helen Marsh, 2006 - 2010</li>\n" +
                "<li>Selin Arkan, 2006 - 2009</li>\n" +
                "<li>Grace Holloway, 2003 - 2005</li>\n" +
                "<li>Laila Osterberg, 1997 - 2002</li>\n" +
                "<li>Samuel Idris, 1991 - 2001</li>\n" +
                "<li>Martin Caldwell, 1989 - 2001</li>\n" +
                "<li>Marco Venturi, 1989 - 2002</li>\n" +
                "<li>Felix Brandt, 1988 - 1993</li>\n" +
                "<li>Jan Verhoef, 1987 - 1993</li>\n" +
                "<li>Erik Lindqvist, 1984 - 1988</li>\n" +
                "<li>Rafael Montand, 1981 - 1999</li>\n" +
                "<li>Harold Greene, 1979 - 1988</li>\n" +
                "<li>Anne Kowal Dunn, 1975 – 1997</li>\n" +
                "<li>Mr. Hugo P. de Vries 1975 - 1980</li>\n" +
                "<li>Luis Moreira, 1967 - 1991</li>\n" +
                "<li>Ruth Amsel, 1945 - 1967</li>\n" +
                "</ul>\n" +
                "</p>"
            });

            // Entries stay in the order they were added, which is also ascending Id order.
            return result;
        }

        /*
         * Offices Content
         */

        public class Office
        {
            /// <summary>
            /// Matches Rep.OfficeId, linking each representative to one office.
            /// </summary>
            public int Id { get; set; }
            public string City { get; set; }
            public string Title { get; set; }
            public string Street { get; set; }
            /// <summary>
            /// Address1 and Address2 are free-text display lines, and Address2 can be an empty
            /// string, so code that lists them should skip empty lines.
            /// </summary>
            public string Address1 { get; set; }
            public string Address2 { get; set; }
            /// <summary>
            /// Phone and Fax are display strings with spaces and parentheses, not dialable digit
            /// strings.
            /// </summary>
            public string Phone { get; set; }
            public string Fax { get; set; }
            public string Email { get; set; }
            /// <summary>
            /// Latitude and Longitude are signed decimal degrees: a negative longitude lies west of
            /// Greenwich, as in the first entry, and a positive one lies east.
            /// </summary>
            public double Latitude { get; set; }
            public double Longitude { get; set; }
        }

        /// <summary>
        /// Returns a new list of three offices, Ids 1 to 3 in that order, on every call. Nothing is
        /// cached, so changes a caller makes to the list do not affect the next call.
        /// </summary>
        public static List<Office> ListOffices()
        {
            var list = new List<Office>();
            list.Add(new Office
            {
                Id = 1,
                City = "New York",
                Title = "Larkspur Fellowship",
                Street = "100 Example Plaza",
                Address1 = "Suite 100",
                Address2 = "New York, NY 00000 USA",
                Phone = "1 (555) 010-0100",
                Fax = "1 (555) 010-0101",
                Email = "nyc@larkspur.example",
                Latitude = 40.752610,
                Longitude = -73.966370
            }
                );

            list.Add(new Office
            {
                Id = 2,
                City = "Geneva",
                Title = "La Fraternité Larkspur",
                Street = "1 Example Road",
                Address1 = "CH-0000 Example ",
                Address2 = "Geneva, Switzerland",
                Phone = "41 (00) 000-0100",
                Fax = "41 (00) 000-0101",
                Email = "geneva@larkspur.example",
                Latitude = 46.231340,
                Longitude = 6.132010
            }
            );

            // The only office whose Address2 is empty; its full postal line is held in Address1.
            list.Add(new Office
            {
                Id = 3,
                City = "Brussels",
                Title = "Larkspur Fellowship - Brussels",
                Street = "1 Example Street",
                Address1 = "0000 Brussels, Belgium",
                Address2 = "",
                Phone = "32 (0) 000 0100",
                Fax = "32 (0) 000 0101",
                Email = "brussels@larkspur.example",
                Latitude = 50.854630,
                Longitude = 4.403490
            }
            );

            return list;
        }

        /*
         * NSA Content
         */

        public class NSA
        {
            /// <summary>
            /// Unique in the list but not contiguous, so an entry's ID cannot be used as its list
            /// position.
            /// </summary>
            public int ID { get; set; }
            public string Name { get; set; }
            /// <summary>
            /// Set for every entry. Most follow one subdomain pattern, but a few point elsewhere,
            /// so a Url can't be derived from the country name.
            /// </summary>
            public string Url { get; set; }
            /// <summary>
            /// Facebook, YouTube and Twitter hold an empty string, not null, when an entry has no
            /// such link, so test them with string.IsNullOrEmpty or a length check before showing a
            /// link.
            /// </summary>
            public string Facebook { get; set; }
            public string YouTube { get; set; }
            public string Twitter { get; set; }
        }

        /// <summary>
        /// Null until ListNSAs first runs; after that this one list instance is returned to every
        /// caller, so a change one caller makes is seen by all.
        /// </summary>
        static List<NSA> _listNSA = null;

        /// <summary>
        /// Builds the list on the first call, 168 entries in ascending ID order, and returns the
        /// stored list on every later call without building it again.
        /// </summary>
        public static List<NSA> ListNSAs()
        {
            if (_listNSA == null)
            {
                var list = new List<NSA>();

                list.Add(new NSA { ID = 1, Name = "Albania", Url = "http://al.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 2, Name = "Angola", Url = "http://ao.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 3, Name = "Argentina", Url = "http://ar.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 4, Name = "Armenia", Url = "http://am.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 5, Name = "Australia", Url = "http://au.larkspur.example", Facebook = "http://www.facebook.com/larkspur.au", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 6, Name = "Austria", Url = "http://at.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 7, Name = "Azerbaijan", Url = "http://az.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 8, Name = "Bahamas", Url = "http://bs.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 9, Name = "Barbados", Url = "http://bb.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 10, Name = "Belarus", Url = "http://by.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 11, Name = "Belgium", Url = "http://be.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 12, Name = "Belize", Url = "http://bz.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 13, Name = "Benin", Url = "http://bj.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 14, Name = "Bermuda", Url = "http://bm.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 15, Name = "Bolivia", Url = "http://bo.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 16, Name = "Bosnia and Herzegovina", Url = "http://ba.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 17, Name = "Botswana", Url = "http://bw.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                // A few entries fill all three social-media fields. The values differ in scheme
                // and form, so callers should use them exactly as given rather than rebuild them.
                list.Add(new NSA { ID = 18, Name = "Brazil", Url = "http://br.larkspur.example", Facebook = "https://www.facebook.com/larkspur.br", YouTube = "http://www.youtube.com/larkspurbr", Twitter = "https://twitter.com/#!/larkspur_br" });
                list.Add(new NSA { ID = 19, Name = "Bulgaria", Url = "http://bg.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 20, Name = "Burkina Faso", Url = "http://bf.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 21, Name = "Burundi", Url = "http://bi.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 22, Name = "Cambodia", Url = "http://kh.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 23, Name = "Cameroon", Url = "http://cm.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 24, Name = "Canada", Url = "http://ca.larkspur.example", Facebook = "http://www.facebook.com/larkspur.ca", YouTube = "http://www.neighbourhoods-ca.example/", Twitter = "" });
                list.Add(new NSA { ID = 25, Name = "Canary Islands", Url = "http://cnr.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 26, Name = "Cape Verde", Url = "http://cv.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 27, Name = "Central African Republic", Url = "http://cf.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 28, Name = "Chad", Url = "http://td.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 29, Name = "Chile", Url = "http://cl.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 30, Name = "Colombia", Url = "http://co.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 31, Name = "Cook Islands", Url = "http://ck.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 32, Name = "Costa Rica", Url = "http://cr.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 33, Name = "Côte d'Ivoire", Url = "http://ci.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 34, Name = "Croatia", Url = "http://hr.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 35, Name = "Cuba", Url = "http://cu.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 36, Name = "Cyprus", Url = "http://cy.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 37, Name = "Czech Republic", Url = "http://cz.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 38, Name = "Democratic Republic of the Congo", Url = "http://cd.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 39, Name = "Denmark", Url = "http://dk.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 40, Name = "Dominica", Url = "http://dm.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 41, Name = "Dominican Republic", Url = "http://do.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 42, Name = "Ecuador", Url = "http://ec.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 43, Name = "El Salvador", Url = "http://sv.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 44, Name = "Equatorial Guinea", Url = "http://gq.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 45, Name = "Estonia", Url = "http://ee.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 46, Name = "Ethiopia", Url = "http://et.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 47, Name = "Faroe Islands", Url = "http://fo.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 48, Name = "Fiji", Url = "http://fj.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 49, Name = "Finland", Url = "http://fi.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 50, Name = "France", Url = "http://fr.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 51, Name = "French Guiana", Url = "http://gf.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 52, Name = "Gabon", Url = "http://ga.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 53, Name = "Gambia", Url = "http://gm.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 54, Name = "Georgia", Url = "http://ge.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 55, Name = "Germany", Url = "http://de.larkspur.example", Facebook = "http://www.facebook.com/pages/larkspur.de/100000000000001", YouTube = "http://www.youtube.com/user/LarkspurDE", Twitter = "https://twitter.com/#!/LarkspurDE" });
                list.Add(new NSA { ID = 56, Name = "Ghana", Url = "http://gh.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 57, Name = "Gibraltar", Url = "http://gi.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 58, Name = "Greece", Url = "http://gr.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 59, Name = "Greenland", Url = "http://gl.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 60, Name = "Grenada", Url = "http://gd.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                // IDs 61 and 62 are not used, so from here on each entry's ID is its zero-based
                // list position plus three.
                list.Add(new NSA { ID = 63, Name = "Guatemala", Url = "http://gt.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 64, Name = "Guinea", Url = "http://gn.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 65, Name = "Guinea-Bissau", Url = "http://gw.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 66, Name = "Guyana", Url = "http://gy.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 67, Name = "Haiti", Url = "http://ht.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 68, Name = "Honduras", Url = "http://hn.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 69, Name = "Hong Kong", Url = "http://hk.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 70, Name = "Hungary", Url = "http://hu.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 71, Name = "Iceland", Url = "http://is.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 72, Name = "India", Url = "http://in.larkspur.example", Facebook = "http://www.facebook.com/larkspur.in", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 73, Name = "Italy", Url = "http://it.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 74, Name = "Jamaica", Url = "http://jm.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 75, Name = "Japan", Url = "http://jp.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 76, Name = "Kazakhstan", Url = "http://kz.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 77, Name = "Kenya", Url = "http://ke.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 78, Name = "Kiribati", Url = "http://ki.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 79, Name = "Korea", Url = "http://kr.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 80, Name = "Kyrgyzstan", Url = "http://kg.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 81, Name = "Laos", Url = "http://la.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 82, Name = "Latvia", Url = "http://lv.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 83, Name = "Leeward Islands", Url = "http://lw.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 84, Name = "Lesotho", Url = "http://ls.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 85, Name = "Liberia", Url = "http://lr.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 86, Name = "Liechtenstein", Url = "http://li.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 87, Name = "Lithuania", Url = "http://lt.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 88, Name = "Luxembourg", Url = "http://lu.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 89, Name = "Macau", Url = "http://mo.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 90, Name = "Macedonia", Url = "http://mk.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 91, Name = "Madagascar", Url = "http://mg.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 92, Name = "Malawi", Url = "http://mw.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 93, Name = "Malaysia", Url = "http://my.larkspur.example", Facebook = "", YouTube = "", Twitter = "https://twitter.com/#!/LarkspurMY" });
                list.Add(new NSA { ID = 94, Name = "Mali", Url = "http://ml.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 95, Name = "Malta", Url = "http://mt.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 96, Name = "Marshall Islands", Url = "http://mh.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 97, Name = "Martinique", Url = "http://mq.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 98, Name = "Mauritius", Url = "http://mu.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 99, Name = "Mexico", Url = "http://mx.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 100, Name = "Moldova", Url = "http://md.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 101, Name = "Monaco", Url = "http://mc.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 102, Name = "Mongolia", Url = "http://mn.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 103, Name = "Mozambique", Url = "http://mz.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 104, Name = "Myanmar", Url = "http://mm.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 105, Name = "Namibia", Url = "http://na.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 106, Name = "Nepal", Url = "http://np.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 107, Name = "Netherlands", Url = "http://nl.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 108, Name = "New Caledonia", Url = "http://nc.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 109, Name = "New Zealand", Url = "http://nz.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 110, Name = "Nicaragua", Url = "http://ni.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 111, Name = "Niger", Url = "http://ne.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 112, Name = "Nigeria", Url = "http://ng.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 113, Name = "Northern Mariana Islands", Url = "http://mp.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 114, Name = "Norway", Url = "http://no.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 115, Name = "Pakistan", Url = "http://pk.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 116, Name = "Panama", Url = "http://pa.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 117, Name = "Papua New Guinea", Url = "http://pg.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 118, Name = "Paraguay", Url = "http://py.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 119, Name = "Peru", Url = "http://pe.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 120, Name = "Philippines", Url = "http://ph.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 121, Name = "Poland", Url = "http://pl.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                // One of the entries whose Url does not follow the common subdomain pattern.
                list.Add(new NSA { ID = 122, Name = "Portugal", Url = "http://www.larkspur-pt.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 123, Name = "Puerto Rico", Url = "http://pr.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 124, Name = "Republic of Ireland", Url = "http://ie.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 125, Name = "Republic of the Congo", Url = "http://cg.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 126, Name = "Réunion", Url = "http://re.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 127, Name = "Romania", Url = "http://ro.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 128, Name = "Russian Federation", Url = "http://ru.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 129, Name = "Rwanda", Url = "http://rw.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 130, Name = "Saint Lucia", Url = "http://lc.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 131, Name = "Saint Vincent and the Grenadines", Url = "http://vc.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 132, Name = "Samoa", Url = "http://ws.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 133, Name = "São Tomé and Príncipe", Url = "http://st.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 134, Name = "Sarawak", Url = "http://sar.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 135, Name = "Senegal", Url = "http://sn.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 136, Name = "Seychelles", Url = "http://sc.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 137, Name = "Sierra Leone", Url = "http://sl.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 138, Name = "Singapore", Url = "http://sg.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 139, Name = "Slovakia", Url = "http://sk.larkspur.example", Facebook = "http://www.facebook.com/pages/larkspur.sk/100000000000002", YouTube = "", Twitter = "http://twitter.com/#!/larkspur_sk" });
                list.Add(new NSA { ID = 140, Name = "Slovenia", Url = "http://si.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 141, Name = "Solomon Islands", Url = "http://sb.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 142, Name = "South Africa", Url = "http://za.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 143, Name = "Spain", Url = "http://es.larkspur.example", Facebook = "http://www.facebook.com/pages/larkspur.es/100000000000003", YouTube = "http://www.youtube.com/user/LarkspurES", Twitter = "http://www.twitter.com/larkspurES/" });
                list.Add(new NSA { ID = 144, Name = "Sri Lanka", Url = "http://lk.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 145, Name = "Suriname", Url = "http://sr.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 146, Name = "Swaziland", Url = "http://sz.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 147, Name = "Sweden", Url = "http://se.larkspur.example", Facebook = "", YouTube = "http://www.youtube.com/LarkspurSE", Twitter = "" });
                list.Add(new NSA { ID = 148, Name = "Switzerland", Url = "http://ch.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 149, Name = "Taiwan", Url = "http://tw.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 150, Name = "Tajikistan", Url = "http://tj.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 151, Name = "Tanzania", Url = "http://tz.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 152, Name = "Thailand", Url = "http://th.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 153, Name = "Virgin Islands", Url = "http://vi.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 154, Name = "Togo", Url = "http://tg.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 155, Name = "Tonga", Url = "http://to.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 156, Name = "Trinidad and Tobago", Url = "http://tt.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 157, Name = "Turkey", Url = "http://tr.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 158, Name = "Turkmenistan", Url = "http://tm.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 159, Name = "Tuvalu", Url = "http://tv.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 160, Name = "Uganda", Url = "http://ug.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 161, Name = "Ukraine", Url = "http://ua.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 162, Name = "United Kingdom", Url = "http://uk.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 163, Name = "United States of America", Url = "http://www.larkspur-us.example", Facebook = "http://www.facebook.com/LarkspurUS", YouTube = "http://www.youtube.com/larkspurus", Twitter = "https://twitter.com/#!/LarkspurUS" });
                // IDs 164 and 165 are not used either, so the last seven entries have IDs equal to
                // their zero-based position plus five.
                list.Add(new NSA { ID = 166, Name = "Uruguay", Url = "http://uy.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 167, Name = "Uzbekistan", Url = "http://uz.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 168, Name = "Vanuatu", Url = "http://vu.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 169, Name = "Venezuela", Url = "http://ve.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 170, Name = "Vietnam", Url = "http://vn.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 171, Name = "Zambia", Url = "http://zm.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                list.Add(new NSA { ID = 172, Name = "Zimbabwe", Url = "http://zw.larkspur.example", Facebook = "", YouTube = "", Twitter = "" });
                // Assigned only after the last Add, so the field changes from null straight to the
                // complete list.
                _listNSA = list;
            }
            return _listNSA;
        }
    }
}
