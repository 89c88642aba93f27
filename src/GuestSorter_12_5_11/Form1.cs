/*
 * Loads a forum's board index and then every page of its online list in the embedded browser,
 * pulls guest and bot entries out of the page text, and writes sorted, colour-coded reports.
 * StartReport queues a target in Destination. BrowserTimer_Tick navigates to it once the browser
 * is idle. webBrowser1_DocumentCompleted reads the loaded page and queues the next one, so the
 * index and then list pages 0, 1, 2... load one after another. Each list page feeds countGuests
 * and countBots, which fill aGuests and aBots using the counters N and M. After the last page,
 * AnalyzeNow groups the guests, appends a summary record to Info and empties both arrays; timer1
 * restarts the cycle after iCountInterval one-minute ticks.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Text.RegularExpressions;
using System.Globalization;
using System.Security;
using Microsoft.Win32;


namespace GuestSorter12511 {
    public partial class Form1 : Form {
        //iCountInterval holds the set count frequency. 
        //countUp is the "elapsed minutes" value counting up. 
        static Int32 iCountInterval = 3, countUp = 0;
        
        /// <summary>
        /// Forum base address; the index and list URLs are made by appending "index.php?..."
        /// directly to it, so it needs to end with a path separator.
        /// </summary>
        public static string sHome = "";
        /// <summary>
        /// bOK is checked after each Configuration dialog closes, and the settings are reloaded
        /// only when it is true.
        /// </summary>
        public static Boolean bConfigUnwanted = false, bOK = false;
        private char[] tagChars = {'<', '/', 't', 'd', '>', '\\', 'n'};
        public int iMbWidth;
        /// <summary>
        /// h is the base address and u the first online-list page; wbTxt holds the raw board index
        /// text from the index load until AnalyzeNow, and ws and ws2 are lines cut from it.
        /// </summary>
        private string u = "", h = "", wbTxt, ws = "", ws2 = "";
        /// <summary>
        /// Guest entries gathered across every list page of one cycle; countGuests doubles the
        /// array when it fills, so it only grows.
        /// </summary>
        private string[] aGuests = new string[500];
        /// <summary>
        /// Bot entries for one cycle; countBots stops adding once M reaches this length of 125.
        /// </summary>
        private string[] aBots = new string[125];
        private string MaxBlockString = "";
        /// <summary>
        /// Set by StartReport and written as the first line of the next summary record, then
        /// emptied.
        /// </summary>
        private string dateStamp = "";
        private string nl = Environment.NewLine;
        public static Configuration Cfg;
        private GuestSorter12511.Properties.Settings stg;

        private int N = 0, M = 0, numberOfGuests = 0;
        public static Boolean bReportUp;
        /// <summary>
        /// Navigation queued for BrowserTimer_Tick: empty means nothing is pending, a value equal
        /// to h means the board index, and anything else is used as the full URL.
        /// </summary>
        private string Destination = "";
        private Random rnd = new Random();

        private Boolean bVisible = true;
        private int MaxBlockCount = 0;
        /// <summary>
        /// Rises by two for each summary record written to Info, and drives pruning once it passes
        /// 720.
        /// </summary>
        public int iNumRecords = 0;

        /// <summary>
        /// iPage is the zero-based list page being read; iNumberOfPages is reparsed from each list
        /// page.
        /// </summary>
        private int iPage = 0, iNumberOfPages = 0;
        /// <summary>
        /// Colour applied by AddStringToGuestReport; it changes only through SetColorInGuestReport.
        /// </summary>
        private Color CurrentColor;

        public Form1() {
            InitializeComponent();
            Icon = GuestSorter12511.Properties.Resources.refresh;
        }

        private void Form1_Load(object sender, EventArgs e) {
            // Get configuration settings.
            stg = new GuestSorter12511.Properties.Settings();
            bConfigUnwanted = stg.ConfigUnwanted;
            sHome = stg.Home;        //as good a place as any...
            // Interval is stored as text, so a non-numeric setting makes Convert.ToInt32 throw
            // here.
            iCountInterval = Convert.ToInt32(stg.Interval);
            comboBoxInterval.Text = stg.Interval;

            // Show the configuration page unless the user has turned it off.

            if (!bConfigUnwanted) {
                Configuration frm1c = new Configuration();
                frm1c.ShowDialog(this);
                frm1c.Close();
                // Reload only after a confirmed dialog, so a cancelled dialog keeps the values
                // read above.
                if (bOK) {
                    stg = new GuestSorter12511.Properties.Settings();
                    bConfigUnwanted = stg.ConfigUnwanted;
                    sHome = stg.Home;
                    iCountInterval = Convert.ToInt32(stg.Interval);
                    comboBoxInterval.Text = stg.Interval;
                }
            }

            // u is the online list sorted by click; the page offset and a random suffix are added
            // later.
            h = sHome; u = h + "index.php?act=Online&CODE=listall&sort_key=click";
            Info.Select(0, 0);            
            // The designer sets this timer to 60000 ms, so each tick is one elapsed minute.
            timer1.Enabled = true;
            
            WriteGuestHeader();
            Info.SelectionColor = Color.Green;
            Info.AppendText (" Rule of thumb: Usually the number of guests\n is less than twenty times the number of members.\n\n");
            Info.SelectionColor = Color.Black;
            // Starts the first cycle at once instead of waiting for the first interval to run out.
            StartReport();
        }
        
        /// <summary>
        /// Deletes each run from '&lt;' up to the next '&gt;'; for example "&lt;td&gt;5&lt;/td&gt;"
        /// becomes "5", while a '&lt;' with no later '&gt;' is left in place.
        /// </summary>
        string StripTags(string HTML) {
            // Removes HTML tags.
            string pattern = "<[^>]*>";
            Regex objRegEx = new Regex(pattern);
            string str = objRegEx.Replace(HTML, "");
            return str;
        }

        protected virtual void OnDocumentTitleChanged(EventArgs e) {
        }

        private void button2_Click(object sender, EventArgs e) {
            //Update now.
            StartReport();
        }

        /// <summary>
        /// Called from webBrowser1_DocumentCompleted after the last list page. It prints guests in
        /// runs that share their first two dot-separated pieces, writes the bot list, and appends
        /// one summary record to Info.
        /// </summary>
        private void AnalyzeNow() {
            //Do the counting and sorting here.

            int[] iStreak = new int[N + 1];
            int i;
            
            for (i = 0; i < N; i++) {
                iStreak[i] = 1;
            }

            int iBlock = 1;
            // Stops idle polling until StartReport re-enables it.
            BrowserTimer.Enabled = false;
            numberOfGuests = N + 1;
            countUp = 0;
            label3.Text = "Elapsed: " + countUp + " min. ";
            MaxBlockCount = 0; MaxBlockString = "";
            // Only the first N slots hold entries; sorting puts entries with the same leading text
            // next to each other, which the run detection below relies on.
            Array.Sort(aGuests, 0, N);
            ClearGuests();

            // k is the index where the current run started.
            int k = 0;
            CompareInfo myComparer = CultureInfo.InvariantCulture.CompareInfo;
            for (i = 0; i < N; i++) {
                string sPiece1 = aGuests[i];
                char[] c = { '.' };
                string[] sPieces1 = sPiece1.Split(c);
                // "." splits into two empty pieces, and every entry begins with "Guest", so the
                // final comparison never matches.
                string sPiece2 = (i < N - 1) ? aGuests[i + 1] : "."; //The last entry closes its block too.
                string[] sPieces2 = sPiece2.Split(c);

                // Each entry must contain at least one '.', because piece 1 is read. Example:
                // three sorted entries that share pieces 0 and 1 raise iBlock to 2 and then 3; the
                // fourth differs, so the run flushes with iBlock 3.
                if (myComparer.Compare(sPieces1[0], sPieces2[0]) == 0
                    && (myComparer.Compare(sPieces1[1], sPieces2[1]) == 0)) {
                    iBlock++;
                    iStreak[k] = iBlock; //So iStreak[k] = the number of IDs we have starting with k
                }
                else {//so i+1 starts a new range
                    // The strict comparison keeps the first of several equally long runs.
                    if (iBlock > MaxBlockCount) {
                        MaxBlockCount = iBlock;
                        MaxBlockString = sPieces1[0] + "." + sPieces1[1];
                    }
                    int c1 = 0;
                    // Runs of three or more are bolded, green up to nine entries and red from ten;
                    // shorter runs keep the current colour.
                    for (c1 = 0; c1 < iBlock; c1++) {
                        if (iBlock > 2) {
                            SetBoldInGuestReport();
                            if (iBlock > 9) {
                                SetColorInGuestReport(Color.Red);
                            }
                            else {
                                SetColorInGuestReport(Color.Green);
                            }
                        }
                        AddStringToGuestReport(aGuests[k + c1]);
                    }
                    // Bold is cleared after the run, so the session-count line and the next run
                    // start in regular type.
                    ClearBoldInGuestReport();
                    // After the loop c1 equals iBlock, so the count line appears only for runs of
                    // three or more.
                    if (c1 > 2) {
                        string s = string.Format("\t{0} sessions\n", c1);
                        AddStringToGuestReport(s);
                    }
                    SetColorInGuestReport(Color.Black);
                    // The next run starts right after the entry that ended this one.
                    k = i + 1;
                    iBlock = 1; //with the ith completely accounted for, we have iBlock=1 for the next addition
                }
            }
            ScrollToTop();
            Clear(aGuests, 0, N);
            N = 0;

            Array.Sort(aBots, 0, M);
            CopyBots(aBots, M);
            Clear(aBots, 0, M);
            M = 0;
            // With two increments per record, record r first checks 2r-1, so the first prune
            // happens on record 361; subtracting 2 undoes this record's growth so the count stays
            // near the limit.
            if ((iNumRecords = iNumRecords + 1) > 720){
                // Removes the text above the first "---" separator in Info.
                PruneInfo("---");
                iNumRecords= iNumRecords - 2;
            }

            AddInfo(dateStamp); dateStamp = "";

            // The marker texts must be present with enough text around them, because each
            // Substring below throws when its start or length runs out of range.
            if (!String.IsNullOrEmpty(wbTxt)) { //Empty when the list page was opened without the board index.
                wbTxt = StripTags(wbTxt);
                int t = wbTxt.IndexOf ("user(s) active");
                // Starts five characters before the marker and takes 50, which needs the marker at
                // index 5 or later and 45 characters from its start.
                ws = wbTxt.Substring(t - 5, 50);
                while (ws[0] == '\t') { ws = ws.Substring(1); } //Jump past any leading tabs.
                t = ws.IndexOf ("minutes");
                // The +8 keeps "minutes" (seven characters) plus the character after it.
                ws = ws.Substring(0, t + 8);
                AddInfo(ws);

                t = wbTxt.IndexOf("guests");
                ws2 = wbTxt.Substring(t - 5, 65);
                t = ws2.IndexOf("members\n");
                // Cut after "members" and its newline only when that text falls inside the
                // 65-character window.
                if (t > 0) { ws2 = ws2.Substring(0, t + 8); }
                while (ws2[0] == '\t') { ws2 = ws2.Substring(1); } //Jump past any leading tabs.
                AddInfo(ws2);
            }
            ws = ""; ws2 = ""; wbTxt = "";

            string s2 = string.Format("\tMaximum multiple sessions: {0}\n", MaxBlockCount);
            AddInfo(s2);
            if(MaxBlockCount > 2){
                // MaxBlockString is split on spaces, and its third and fourth pieces fill the
                // line, so it must contain at least three spaces.
                string[] s3 = MaxBlockString.Split(' ');
                string s4 = string.Format("\t{0}{1}.*.*) had {2} sessions\n", s3[2], s3[3], MaxBlockCount);
                AddInfo(s4);
                // Scrolls the guest report to the first place the largest run's prefix appears.
                GoToString(MaxBlockString);
            }
            // Second increment for this record; see the pruning check above.
            AddInfo("-------\n"); iNumRecords++;
        }

        /// <summary>
        /// Nulls the first number slots, which is where countGuests and countBots fill from.
        /// </summary>
        private void Clear(string[] a, int start, int number) {
            for (int i = 0; i < number; i++) {
                a[i] = null;
            }
        }

        /// <summary>
        /// Example: with an interval of 5, the fifth tick calls StartReport, which resets countUp
        /// to 0; an interval of 0 skips counting.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {
            if (iCountInterval > 0) {
                countUp++;
                label3.Text = "Elapsed: " + countUp + " min. ";
                if (countUp >= iCountInterval) {
                    StartReport();
                }
            }
        }

        /// <summary>
        /// Begins a cycle without navigating itself; the navigation happens on a later BrowserTimer
        /// tick.
        /// </summary>
        private void StartReport() {
            //Enable the browser read/sort loop.
            
            DateTime t = DateTime.Now;
            dateStamp = t.ToString("F");
            dateStamp = dateStamp + nl;
            countUp = 0;
            label3.Text = "Elapsed: " + countUp + " min. ";
            ShowLoadingMsg(true);
            BrowserTimer.Enabled = true;
            // Queuing h makes BrowserTimer load the board index first, and its DocumentCompleted
            // then queues u.
            Destination = h;
        }

        /// <summary>
        /// Any text that isn't a whole number becomes 0, which turns the minute timer off.
        /// </summary>
        private void comboBoxInterval_TextChanged(object sender, EventArgs e) {
            try {
                iCountInterval = Convert.ToInt32(comboBoxInterval.Text);
            }
            catch {
                iCountInterval = 0;
                // Setting Text raises TextChanged again with "0", which parses and leaves the
                // timer off.
                comboBoxInterval.Text = "" + iCountInterval;
            }
            if (iCountInterval == 0) {
                timer1.Enabled = false;
            }
            else {
                timer1.Enabled = true;
            }
        }

        private void comboBoxInterval_SelectedIndexChanged(object sender, EventArgs e) {
            //1. Get doublet from combo box1.
            CancelEventArgs cancelEvent = new CancelEventArgs();
            int n = comboBoxInterval.SelectedIndex;
            string combo1 = (string)comboBoxInterval.Items[n];
            if (0 != combo1.CompareTo(this.comboBoxInterval.Text)) {
                cancelEvent = new CancelEventArgs();
            }
        }

        private void webBrowser1_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e) {
            string sNext;
            string s = e.Url.AbsoluteUri;
            // List page: add its guests and bots, then either queue the next page or finish the
            // cycle.
            if (s.Contains("act=Online&CODE=listall&sort_key=click")) { //Guests/bots page
                s = webBrowser1.DocumentText;
                s = StripTags(s);
                int t = s.IndexOf("Pages");
                // Takes the four characters before "Pages"; when the first is '>', only the single
                // character after it is kept, for example ">7  " gives "7".
                string ss = s.Substring(t - 4, 4); //Get number of pages
                if (ss[0] == '>') { ss = ss.Substring(1,1); }
                iNumberOfPages = Convert.ToInt32(ss);
                countGuests();
                countBots();
                // Example: with three pages, iPage runs 0, 1, 2, and on page 2 the condition 2 >=
                // 2 ends the cycle.
                if (iPage >= iNumberOfPages - 1) {
                    ShowLoadingMsg(false);
                    iPage = 0;//Reset for next tabulation.
                    AnalyzeNow();
                    return;
                }
                ShowLoadingMsg(true);
                // Page offsets step by 25, so page 1 uses st=25 and page 2 uses st=50.
                sNext = string.Format("{0}&sort_order=desc&show_mem=all&st={1}", u, ((++iPage) * 25));
                Destination = sNext;
                return;
            }
            else if (e.Url.AbsoluteUri.Contains(h + "index.php?act=idx&Rand=")) {
                wbTxt = webBrowser1.DocumentText;
                ShowLoadingMsg(true);  //We won't have to wait for message because we scan asynchronously.
                // Re-enabled so the queued list page is picked up on a later tick.
                BrowserTimer.Enabled = true; //Timer needed here to keep the data streaming in.
                Destination = u;
            }
        }

        /// <summary>
        /// BringToFront keeps the message above the rich text boxes in the Report group.
        /// </summary>
        private void ShowLoadingMsg(Boolean which) {
            textBox1.Visible = which;
            textBox1.BringToFront();
        }

        private void webBrowser1_Navigating(object sender, WebBrowserNavigatingEventArgs e) {
            ShowLoadingMsg(true);
        }

        /// <summary>
        /// Shows the version and build date from the settings in a 300 by 150 dialog.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e) {
            int actW = 300, actH = 150;
            string actT = "About";
            GuestSorter12511.Properties.Settings settings = new GuestSorter12511.Properties.Settings();
            string msg = String.Format(" Guest Sorter Version {1}{0} {2}{0}{0} Developer: Jan Example{0} admin jex at http://forums.board-host.example {0} jan.example@mail.example",
                nl, settings.Version,settings.BuildDate);
            UpMyDialog(actW, actH, actT, msg);
        }

        private void overviewToolStripMenuItem_Click(object sender, EventArgs e) {
            int actW = 300, actH =355;
            string actT = "Information";
            string msg = String.Format("This simple browser will periodically tabulate and sort the Guests and bots (spiders) visitng the forum.{0}{0}It's not designed to do anything else and doesn't have much in the way of security.{0}{0}You can uninstall it via Control Panel Add/Remove.{0}{0}If your forum seems bogged down, or you notice an unusually large number of user(s) active in the past 15 minutes, then this utility will be useful in showing you the blocks of IPs with large numbers of sessions.{0}{0}Blocks of 3 to 9 sessions are shown in bold green; blocks of 10 or more are shown in bold red.{0}{0}I will add an option to write the summary (the pale yellow section) to a log, if anyone requests that.", nl);
            UpMyDialog(actW, actH, actT, msg); 
        }
        // So, define a small MyDialog class, accepting the width and height.
        private void UpMyDialog(int w, int h, string t, string Msg) {
            MyDialog frmD = new MyDialog();
            frmD.WriteMyDialog(w, h, t, Msg);
            frmD.ShowDialog(this);
        }

        private void homeToolStripMenuItem_Click_1(object sender, EventArgs e) {
            //Open the forum in the browser.
            webBrowser1.Navigate(h);
        }
        
        private void configureToolStripMenuItem_Click(object sender, EventArgs e) {
            //Display the configure page.
            Configuration frm1c = new Configuration();
            frm1c.ShowDialog(this);
            frm1c.Close();
            // h is rebuilt from the static sHome as it stands after the dialog, not from stg.Home.
            if (bOK) {
                stg = new GuestSorter12511.Properties.Settings();
                iCountInterval = Convert.ToInt32(stg.Interval);
                comboBoxInterval.Text = stg.Interval;
                bConfigUnwanted = stg.ConfigUnwanted;
                // Saves the settings object reloaded just above.
                stg.Save();
                h = sHome; u = h + "index.php?act=Online&CODE=listall&sort_key=click";
                webBrowser1.Navigate(h);
            }
        }

        /// <summary>
        /// Navigates only while the browser is idle, so one page finishes loading before the next
        /// is requested.
        /// </summary>
        private void BrowserTimer_Tick(object sender, EventArgs e) {
            //Forces a delay between loadings
            if (Destination != "") {
                // Uninitialized lets the first navigation run before any page has loaded.
                if (webBrowser1.ReadyState == WebBrowserReadyState.Complete
                    || (WebBrowserReadyState.Uninitialized == webBrowser1.ReadyState)) {
                    string s;
                    if (Destination == h) {
                        s = h + "index.php?act=idx";
                    } else {
                        s = Destination;
                    }
                    // The random suffix (0 to 998) makes each request URL differ, and
                    // DocumentCompleted also uses "&Rand=" to recognise index loads.
                    s = s + "&Rand=" + (rnd.Next(999));
                      webBrowser1.Navigate(s);
                    // Emptied so each queued target is loaded once.
                    Destination = "";
                }
            }
        }

        private void buttonHideRpt_Click(object sender, EventArgs e) {
            if (bVisible) {
                Report.Visible = false; bVisible = false;
                buttonHideRpt.Text = "Show report";
            }
            else {
                Report.Visible = true; bVisible = true;
                buttonHideRpt.Text = "Hide report";
            }
        }

        private void Info_TextChanged(object sender, EventArgs e) {

        }

        /// <summary>
        /// For each known bot name, records every occurrence in the current page until aBots is
        /// full.
        /// </summary>
        public void countBots() {
            //Tabulate the spiders.
            string[] bots = {"Googlebot", "Yahoo Bot", "Ask Bot", "Lycos Bot",
                "WhatYouSeek Bot", "Archive.org Bot", "Live Bot", "MSN Bot",
                "Gigablast Bot", "Fast Bot", "Cuill Bot"};
            string wb = webBrowser1.DocumentText;
            int i = 0; string result;
            foreach (string botName in bots) {
                i = 0;
                // IndexOf returns -1 when the name is absent, and the break below ends the search.
                while ((i = wb.IndexOf(botName, i)) < wb.Length && M < aBots.Length) {
                    if (i < 0) { break; }
                    // Needs 35 characters after the hit; after tag removal the text is cut after
                    // the first ')' when there is one.
                    result = wb.Substring(i, 35);
                    result = StripTags(result);
                    int j = result.IndexOf(')');
                    if (j > 0) { result = result.Substring(0, j + 1); }
                    result = "    " + result + "\n";
                    // Stepping one past the hit makes the next search find the following
                    // occurrence.
                    i++;
                    aBots[M++] = result;
                }
            }
        }

        /// <summary>
        /// Pieces 0, 5 and 10 of each entry make up one tab-separated line.
        /// </summary>
        public void countGuests() {
            // Extract a block from where the loop hit "Guest ", if any. 
            // Remove tags from the extract, store this result in the Array so we can sort it. Add it to the display too.
            // But first let's clean it up a bit.
            string sSource = webBrowser1.DocumentText;
            // We'll search for "Guest " and whatever seems to be a new line and ignore other tabs (2)
            // is what we're looking for.

            string s = "Guest ";
            string theEntry;
            string[] theComponents;
            char[] c = { '\n', '\t' };
            int n = 0;
            // A hit at index 0 also ends the loop, because the test is > 0.
            while ((n = sSource.IndexOf(s, n)) > 0) {
                // Needs 300 characters after each hit, and the split needs at least 11 pieces, or
                // an exception is thrown.
                theEntry = sSource.Substring(n, 300);
                theEntry = StripTags(theEntry);
                theComponents = theEntry.Split(c);
                // Short fields get an extra tab so columns line up with the tab stops that
                // ClearGuests sets.
                if (theComponents[5].Length < 15) { theComponents[5] = theComponents[5] + "\t"; }
                if (theComponents[0].Length < 20) { theComponents[0] = theComponents[0] + "\t"; }
                theEntry = theComponents[0] + "\t" + theComponents[5] + "\t" + theComponents[10] + "\n";
                // Example: when the 500 slots fill, the array grows to 1000, then 2000.
                if (N == aGuests.Length) { Array.Resize(ref aGuests, N * 2); } //Many guests over many pages.
                aGuests[N++] = theEntry;
                // Shown at once as progress; AnalyzeNow clears and rewrites the report.
                AddStringToGuestReport(theEntry);
                n++; //Keep moving towards the end.
            }
        }

        /// <summary>
        /// SelectionColor at the caret colours the next appended text, so each colour is set before
        /// its line.
        /// </summary>
        public void WriteGuestHeader() {
            guestReportText.AppendText(" A guest with more than about seven sessions could be an\n unrecognized bot.\n\n    Black = Fewer than 3 sessions\n");
            guestReportText.SelectionColor = Color.Green;
            guestReportText.AppendText("    Green = 3 to 9 sessions\n");
            guestReportText.SelectionColor = Color.Red;
            guestReportText.AppendText("    Red  = 10 or more sessions\n\n");
            guestReportText.SelectionColor = Color.Black;            
        }

        public void ClearGuests() {
            guestReportText.Clear();
            // RichTextBox tab stops are in pixels; they align the three columns built in
            // countGuests.
            int[] iTabs = { 32, 50, 57 };
            guestReportText.SelectionTabs = iTabs;
            WriteGuestHeader();
        }

        public void ScrollToTop() {
            // Call at the end of tabulation for autoscroll.
            guestReportText.Select(0, 0);
        }

        /// <summary>
        /// Rewrites the bot panel with a fixed notice followed by the first n entries.
        /// </summary>
        public void CopyBots(string[] a, int n) {
            botReportText.Clear();
            botReportText.AppendText("  Watch for bot spoofs.\n  Usually a spoofer's IP should be banned.\n  Check strange addresses with\n  http://www.all-nettools.com/toolbox.\n  and ban any addresses that don't belong to\n  the supposed owner.\n\n  These bot sessions were seen:\n\n");
            for (int i = 0; i < n; i++) {
                botReportText.AppendText(a[i]);
            }
        }

        public void ClearInfo() {
            Info.Clear();
        }

        /// <summary>
        /// Each piece is indented by one space, and the box scrolls to the newest text.
        /// </summary>
        public void AddInfo(string s) {
            Info.AppendText(" " + s);
            Info.ScrollToCaret();
        }

        /// <summary>
        /// The text s must be present in Info; everything before its first occurrence is deleted
        /// and the separator itself stays.
        /// </summary>
        public void PruneInfo(string s) {
            //Find the first index of s and cut everything before it.
            int n = Info.Find(s);
            Info.Select(0, n);
            Info.SelectedText = ""; //Cut without touching the user's clipboard.
        }

        /// <summary>
        /// Sets CurrentColor back to black through SetColorInGuestReport, while ColorTextRed below
        /// resets only the selection colour.
        /// </summary>
        private void ColorTextGreen(string text) {
                guestReportText.SelectionColor = Color.Green;
                guestReportText.AppendText(text);
                SetColorInGuestReport(Color.Black);
        }

        private void ColorTextRed(string text) {
                guestReportText.SelectionColor = Color.Red;
                guestReportText.AppendText(text);
                guestReportText.SelectionColor = Color.Black;
        }

        /// <summary>
        /// Find selects the first match, ScrollToCaret brings it into view, and the selection is
        /// then collapsed.
        /// </summary>
        public void GoToString(string s) {
            int k = guestReportText.Find(s); 
            guestReportText.ScrollToCaret(); 
            guestReportText.SelectionLength = 0; 
        }

        /// <summary>
        /// Applies CurrentColor, so text keeps the colour from the last SetColorInGuestReport even
        /// after a plain SelectionColor change.
        /// </summary>
        public void AddStringToGuestReport(string s) {
            guestReportText.SelectionColor = CurrentColor;
            guestReportText.AppendText(s);
        }

        public void SetColorInGuestReport(Color c) {
            guestReportText.SelectionColor = c;
            CurrentColor = c;   
        }

        /// <summary>
        /// Bold is set at the caret and applies to text appended after it until
        /// ClearBoldInGuestReport.
        /// </summary>
        public void SetBoldInGuestReport() {
            // Now save the current font and set it to bold.
            Font oldFont = guestReportText.SelectionFont;
            guestReportText.SelectionFont = new Font(oldFont.FontFamily, oldFont.Size, FontStyle.Bold);
            
        }

        public void ClearBoldInGuestReport() {
            Font oldFont = guestReportText.SelectionFont;
            guestReportText.SelectionFont = new Font(oldFont.FontFamily, oldFont.Size, FontStyle.Regular);
        }
    }
}
