using System;
using System.Collections.Concurrent;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GuestSorter12511;
using GuestSorter12511.Properties;
using Xunit;

// Each test drives the real Form1 on the UI thread, under Xvfb, as a user would:
// by its controls' names, its menu, and answers to its modal dialogs.
public class FormTests {
    /// <summary>
    /// Must match the port passed to Forum.Server.Start below; ResetSettings stores it as the forum
    /// home unless told otherwise.
    /// </summary>
    const string Home = "http://localhost:18080/";
    static readonly string SessionsFile = Path.GetTempFileName();

    /// <summary>
    /// Runs once, before any test body, so the variable is set before any Form1 or WebBrowser is
    /// built.
    /// </summary>
    static FormTests() {
        // The page engine (stubs/mono-webkit) and the forum (stubs/forum) stand-ins.
        Environment.SetEnvironmentVariable("MONO_BROWSER_ENGINE", "webkit");
        // Written before the server starts so the first request already finds all 27 rows.
        File.WriteAllLines(SessionsFile, Sessions());
        Forum.Server.Start(SessionsFile, 18080);
        // Drains UiWork forever, blocking while it is empty; IsBackground lets the test process
        // exit with the thread still waiting.
        Thread ui = new Thread(() => { foreach (Action test in UiWork.GetConsumingEnumerable()) { test(); } }) { IsBackground = true };
        // WinForms forms and the Clipboard calls in the tests need a single-threaded apartment.
        ui.SetApartmentState(ApartmentState.STA);
        ui.Start();
    }

    // 27 sessions on two pages: the largest block (99.1) sorts last and ends on the last page.
    static string[] Sessions() {
        string[] rows = new string[27];
        for (int i = 0; i < 10; i++) { rows[i] = "Guest\t99.1.0." + i + "\tViewing board index"; }
        for (int i = 0; i < 4; i++) { rows[10 + i] = "Guest\t50.2.3." + i + "\tReading a topic"; }
        for (int i = 0; i < 8; i++) { rows[14 + i] = "Guest\t" + (10 + i) + ".0.0.1\tSearching"; }
        rows[22] = "jex\t192.0.2.10\tViewing board index";
        rows[23] = "Quill\t192.0.2.11\tViewing board index";
        rows[24] = "MSN Bot\t65.55.210.17\tViewing board index";
        rows[25] = "Guest\t99.1.0.200\tViewing board index";
        rows[26] = "Googlebot\t66.249.66.1\tViewing board index";
        return rows;
    }

    [Fact]
    public void StartShowsConfigurationFirstUnlessTurnedOff() {
        OnUi(() => {
            ResetSettings(false);
            bool shown = false;
            // Armed before Show because the Configuration dialog opens during startup; ticking the
            // box and pressing OK saves ConfigUnwanted, so the second Form1 below must not show
            // it.
            using (Answer<Configuration>(d => { shown = true; Find<CheckBox>(d, "checkBoxConfigUnwanted").Checked = true; Find<Button>(d, "buttonOK").PerformClick(); }))
            using (Form1 f = Show()) {
                Assert.True(shown);
                Assert.Equal("Forum Guest Sorter", f.Text);
                Assert.NotNull(f.Icon);
                Assert.Equal("5", Find<ComboBox>(f, "comboBoxInterval").Text);
                Until(() => Find<RichTextBox>(f, "Info").Text.Contains("user(s) active")); // it counts at once
            }
            shown = false;
            using (Answer<Configuration>(d => { shown = true; d.Close(); }))
            using (Form1 f = Show()) {
                Until(() => Find<RichTextBox>(f, "Info").Text.Contains("user(s) active"));
                Assert.False(shown);
            }
        });
    }

    [Fact]
    public void ConfigureOkSavesAndIsUsedCancelChangesNothing() {
        OnUi(() => {
            ResetSettings(true);
            using (Form1 f = Show()) {
                WebBrowser browser = Find<WebBrowser>(f, "webBrowser1");
                // The timer is armed before the click because the click opens the dialog modally
                // and blocks until it is answered; the timer still ticks inside the modal loop.
                using (Answer<Configuration>(d => { Find<NumericUpDown>(d, "numericUpDownInterval").Value = 10; Find<Button>(d, "buttonOK").PerformClick(); })) {
                    MenuItem(f, "configureToolStripMenuItem").PerformClick();
                }
                Assert.Equal("10", Find<ComboBox>(f, "comboBoxInterval").Text);
                Assert.Equal("10", new Settings().Interval);
                Until(() => browser.Url != null && browser.Url.AbsoluteUri == Home); // OK opens the forum home

                using (Answer<Configuration>(d => {
                    Find<NumericUpDown>(d, "numericUpDownInterval").Value = 20;
                    // A changed home and interval that Cancel must leave unsaved, as the asserts
                    // after it check.
                    Find<TextBox>(d, "textBoxHome").Text = "http://localhost:1/";
                    Find<Button>(d, "buttonCancel").PerformClick();
                })) {
                    MenuItem(f, "configureToolStripMenuItem").PerformClick();
                }
                Assert.Equal("10", Find<ComboBox>(f, "comboBoxInterval").Text);
                Assert.Equal("10", new Settings().Interval);
                Assert.Equal(Home, new Settings().Home);
                Assert.False(Form1.bOK);
            }
        });
    }

    [Fact]
    public void CountGuestsNowSortsGuestsAndBotsAndSummarizes() {
        OnUi(() => {
            // Starts from a different home; the startup dialog replaces it with Home, so counting
            // succeeds only if the value from OK is used.
            ResetSettings(false, "http://forums.board-host.example/");
            using (Answer<Configuration>(d => { Find<TextBox>(d, "textBoxHome").Text = Home; Find<Button>(d, "buttonOK").PerformClick(); }))
            using (Form1 f = Show()) {
                RichTextBox info = Find<RichTextBox>(f, "Info"), guests = Find<RichTextBox>(f, "guestReportText");
                // The first summary comes from the count made at start; button2 makes the second.
                Until(() => Summaries(info) == 1);
                Find<Button>(f, "button2").PerformClick();
                Until(() => Summaries(info) == 2);

                string summary = info.Text.Substring(info.Text.IndexOf("-------"));
                Assert.Contains("27 user(s) active in the past 15 minutes", summary);
                Assert.Contains("25 guests, 2 members, 0 anonymous members", summary);
                Assert.Contains("Maximum multiple sessions: 11", summary);
                Assert.Contains("(99.1.*.*) had 11 sessions", summary);

                // Colour and weight mark block size: 11 sessions red and bold, 4 green and bold, a
                // single session plain black.
                AssertStyle(guests, "Guest  ( 99.1.0.200 )", Color.Red, true); // from the last page
                Assert.Contains("11 sessions", guests.Text);
                AssertStyle(guests, "Guest  ( 50.2.3.0 )", Color.Green, true);
                Assert.Contains("4 sessions", guests.Text);
                AssertStyle(guests, "Guest  ( 17.0.0.1 )", Color.Black, false);
                // Members are left out of the guest report.
                Assert.DoesNotContain("jex", guests.Text);

                string bots = Find<RichTextBox>(f, "botReportText").Text;
                Assert.Contains("Googlebot ( 66.249.66.1 )", bots);
                Assert.Contains("MSN Bot ( 65.55.210.17 )", bots);
            }
        });
    }

    [Fact]
    public void CountKeepsTheClipboardAndTakesManyGuestsAndAListOpenedByHand() {
        OnUi(() => {
            ResetSettings(true);
            using (Form1 f = Show()) {
                RichTextBox info = Find<RichTextBox>(f, "Info"), guests = Find<RichTextBox>(f, "guestReportText");
                Until(() => Summaries(info) == 1);

                // After 360 counts the oldest summary is cut; what the user copied stays.
                Clipboard.SetText("copied by the user");
                f.iNumRecords = 720;
                Find<Button>(f, "button2").PerformClick();
                Until(() => Summaries(info) == 2);
                Assert.DoesNotContain("Rule of thumb", info.Text);
                Assert.Equal("copied by the user", Clipboard.GetText());

                try {
                    // More than 500 guests, over 21 pages.
                    File.WriteAllLines(SessionsFile, Enumerable.Range(0, 501).Select(i => "Guest\t60.7.0." + i + "\tSearching"));
                    Find<Button>(f, "button2").PerformClick();
                    Until(() => Summaries(info) == 3);
                    Assert.Contains("501 sessions", guests.Text);

                    // The online list opened by hand, with no board index read for it.
                    File.WriteAllLines(SessionsFile, Sessions().Take(25));
                    // Navigating straight to the online list must still produce a summary, without
                    // the board index being fetched first.
                    Find<WebBrowser>(f, "webBrowser1").Navigate(Home + "index.php?act=Online&CODE=listall&sort_key=click");
                    Until(() => Summaries(info) == 4);
                    Assert.Contains("\t10 sessions", guests.Text);
                }
                finally {
                    // Restores the 27 rows, because later tests read the same file.
                    File.WriteAllLines(SessionsFile, Sessions());
                }
            }
        });
    }

    [Fact]
    public void MinuteTimerCountsWhenItReachesTheInterval() {
        OnUi(() => {
            ResetSettings(true);
            using (Form1 f = Show()) {
                RichTextBox info = Find<RichTextBox>(f, "Info");
                Label elapsed = Find<Label>(f, "label3");
                Until(() => Summaries(info) == 1);
                // With interval 2, the first simulated minute only advances the elapsed label; the
                // second reaches 2, counts, and resets it to 0.
                Find<ComboBox>(f, "comboBoxInterval").Text = "2";
                Tick(f);
                Assert.Equal("Elapsed: 1 min. ", elapsed.Text);
                Tick(f);
                Until(() => Summaries(info) == 2);
                Assert.Equal("Elapsed: 0 min. ", elapsed.Text);
            }
        });
    }

    [Fact]
    public void IntervalBoxTakesZeroForTextAndStopsCounting() {
        OnUi(() => {
            ResetSettings(true);
            using (Form1 f = Show()) {
                ComboBox interval = Find<ComboBox>(f, "comboBoxInterval");
                // Text that is not a number is replaced by "0", which stops timer1; a number turns
                // it on again.
                interval.Text = "abc";
                Assert.Equal("0", interval.Text);
                Assert.False(Timer1(f).Enabled);
                interval.Text = "15";
                Assert.True(Timer1(f).Enabled);
            }
        });
    }

    [Fact]
    public void HideReportUncoversTheBrowserAndShowReportBringsItBack() {
        OnUi(() => {
            ResetSettings(true);
            using (Form1 f = Show()) {
                Button button = Find<Button>(f, "buttonHideRpt");
                button.PerformClick();
                Assert.False(Find<GroupBox>(f, "Report").Visible);
                Assert.Equal("Show report", button.Text);
                button.PerformClick();
                Assert.True(Find<GroupBox>(f, "Report").Visible);
                Assert.Equal("Hide report", button.Text);
            }
        });
    }

    [Fact]
    public void HelpOpensInformationAndAboutWithVersion() {
        OnUi(() => {
            ResetSettings(true);
            using (Form1 f = Show()) {
                MyDialog shown = null; string message = null;
                // The dialog and its text are kept before closing, since they are checked after
                // the modal call returns.
                using (Answer<MyDialog>(d => { shown = d; message = Find<Label>(d, "labelMsg").Text; d.Close(); })) {
                    MenuItem(f, "helpToolStripMenuItem", "aboutToolStripMenuItem").PerformClick();
                }
                Assert.Equal("About", shown.Text);
                // The size of the whole form, borders included.
                Assert.Equal(new Size(300, 150), shown.Size);
                Assert.Contains("Guest Sorter Version 12.5.11", message);
                Assert.Contains("Built May 11, 2012", message);

                using (Answer<MyDialog>(d => { shown = d; d.Close(); })) {
                    MenuItem(f, "helpToolStripMenuItem", "overviewToolStripMenuItem").PerformClick();
                }
                Assert.Equal("Information", shown.Text);
                Assert.Equal(new Size(300, 355), shown.Size);
            }
        });
    }

    // Mono's Settings.Reset() saves nothing: each setting is set again.
    static void ResetSettings(bool configUnwanted, string home = Home) {
        Settings stg = new Settings();
        stg.Home = home;
        stg.Interval = "5";
        stg.ConfigUnwanted = configUnwanted;
        // Saved, so the next Form1 reads these values; ConfigUnwanted false makes it open
        // Configuration at start.
        stg.Save();
    }

    static Form1 Show() {
        Form1 f = new Form1();
        // Show, not ShowDialog, so the test keeps control; the first test relies on the startup
        // dialog having been answered by the time Show returns.
        f.Show();
        return f;
    }

    // All tests run on one UI thread: Mono's WinForms posts async completions to the first one.
    static readonly BlockingCollection<Action> UiWork = new BlockingCollection<Action>();

    static void OnUi(Action test) {
        Exception failure = null;
        ManualResetEvent done = new ManualResetEvent(false);
        // done is set even when the test throws, so the test runner's thread is never left waiting
        // on a failed test.
        UiWork.Add(() => { try { test(); } catch (Exception e) { failure = e; } done.Set(); });
        done.WaitOne();
        // Wrapped so the failure surfaces on the test runner's thread with the original as inner
        // exception.
        if (failure != null) { throw new Exception(failure.Message, failure); }
    }

    // Answers the modal dialog T when it opens.
    static System.Windows.Forms.Timer Answer<T>(Action<T> answer) where T : Form {
        // Polls every 50 ms on the UI thread; these ticks also run inside the modal loop of
        // ShowDialog.
        System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
        t.Tick += (s, e) => {
            T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(d => d.Visible);
            // Stopped before answering so each dialog is answered once; the returned timer is
            // disposed by the caller's using, which ends polling if no dialog appears.
            if (dialog != null) { t.Stop(); answer(dialog); }
        };
        t.Start();
        return t;
    }

    static void Until(Func<bool> done) {
        // Until runs on the UI thread itself, so DoEvents is what lets posted completions, such as
        // a finished download, run while it waits; it gives up after 30 seconds.
        DateTime end = DateTime.Now.AddSeconds(30);
        while (!done()) {
            Assert.True(DateTime.Now < end, "timed out");
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    static T Find<T>(Form f, string name) where T : Control {
        // Searches nested controls too; Single throws unless exactly one control has that name.
        return (T)f.Controls.Find(name, true).Single();
    }

    static ToolStripItem MenuItem(Form1 f, params string[] path) {
        // Paths start under homeToolStripMenuItem, each name one level deeper:
        // ("helpToolStripMenuItem", "aboutToolStripMenuItem") gives Home, Help, About.
        ToolStripItem item = Find<MenuStrip>(f, "menuStrip1").Items["homeToolStripMenuItem"];
        foreach (string name in path) { item = ((ToolStripMenuItem)item).DropDownItems[name]; }
        return item;
    }

    static int Summaries(RichTextBox info) {
        // n separators split the text into n + 1 parts, so "a-------b-------" gives 3 parts and
        // returns 2.
        return info.Text.Split(new[] { "-------" }, StringSplitOptions.None).Length - 1;
    }

    static void AssertStyle(RichTextBox box, string text, Color color, bool bold) {
        box.Select(box.Text.IndexOf(text), text.Length);
        // Compared as ARGB because Color equality also compares names, so a named Color.Red
        // differs from the same colour read back from the box.
        Assert.Equal(color.ToArgb(), box.SelectionColor.ToArgb());
        Assert.Equal(bold, box.SelectionFont.Bold);
    }

    static System.Windows.Forms.Timer Timer1(Form1 f) {
        // timer1 is a private field of Form1, read by reflection.
        return (System.Windows.Forms.Timer)typeof(Form1).GetField("timer1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
    }

    // One minute passes on the "Elapsed" timer.
    static void Tick(Form1 f) {
        // Calls the protected Timer.OnTick by reflection, which raises Tick at once instead of
        // after the timer's interval.
        typeof(System.Windows.Forms.Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Timer1(f), new object[] { EventArgs.Empty });
    }
}
