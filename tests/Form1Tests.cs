/*
 * Drives Form1 Through Its Named Controls And, Via Reflection, Its Private Dialog Fields And
 * FileOk Handlers, So No Real File Dialog Has To Be Answered. Each Test Gets A Freshly Shown Form
 * And Its Own Temp Folder, Both Removed In TearDown. Process Fills Both Panes And Clicks The
 * Process Button. ClickAndClose Uses A Timer To Shut A Modal Window That Would Otherwise Block The
 * Click. Stored Folders Are Read From The Internal Settings Class Through Reflection.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace AnchorTextGenerator_v3.Tests
{
    /// <summary>
    /// Clipboard Access And Modal Windows Need An STA Thread.
    /// </summary>
    [TestFixture, RequiresSTA]
    public class Form1Tests
    {
        private Form1 form;
        private string folder;

        [SetUp]
        public void ShowForm()
        {
            form = new Form1();
            form.Show();
            // A Random Name Keeps Files From Separate Runs Apart; The Whole Tree Is Deleted In
            // CloseForm.
            folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
        }

        [TearDown]
        public void CloseForm()
        {
            form.Dispose();
            Directory.Delete(folder, true);
        }

        private T Control<T>(string name) where T : Control
        {
            // The Lookup Searches Only The Form's Direct Children; A Missing Name Gives Null,
            // Which Fails On First Use.
            return (T)form.Controls[name];
        }

        private object Field(string name)
        {
            // A Wrong Name Makes GetField Return Null, So GetValue Throws.
            return typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // - Picks A File In A Dialog As The User Would, Then Runs That Dialog's FileOk Handler - //
        private void ChooseFile(string dialog, string fileName)
        {
            ((FileDialog)Field(dialog)).FileName = fileName;
            // Builds The Handler Name From The Field, So "ofdLoadURLFile" Calls
            // ofdLoadURLFile_FileOk With A Null Sender.
            typeof(Form1).GetMethod(dialog + "_FileOk", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { null, new System.ComponentModel.CancelEventArgs() });
        }

        private static string Setting(string name)
        {
            // Settings Is Internal, So Its Static Default Is Reached By Reflection With No Target
            // Object.
            object settings = typeof(Form1).Assembly.GetType("AnchorTextGenerator_v3.Properties.Settings")
                .GetProperty("Default").GetValue(null, null);
            return (string)settings.GetType().GetProperty(name).GetValue(settings, null);
        }

        private string Process(string anchors, string urls)
        {
            Control<TextBox>("txtAnchorText").Text = anchors;
            Control<TextBox>("txtURLs").Text = urls;
            Control<Button>("btnProcessDocument").PerformClick();
            return Control<TextBox>("txtOUTPUT").Text;
        }

        // - Clicks A Button That Opens A Modal Window, Closes That Window And Returns Its Caption - //
        private string ClickAndClose(string button)
        {
            string caption = null;
            // PerformClick Blocks While A Modal Window Is Up, So This Timer Closes It From Inside
            // That Window's Message Loop.
            Timer closer = new Timer { Interval = 200 };
            closer.Tick += delegate
            {
                // OpenForms Also Holds The Test Form, Which Is Skipped; The First Other Window's
                // Caption Is Kept Before Closing It.
                foreach (Form open in Application.OpenForms)
                    if (open != form) { caption = open.Text; open.Close(); closer.Stop(); return; }
            };
            closer.Start();
            Control<Button>(button).PerformClick();
            return caption;
        }

        [Test]
        public void LoadPutsEachLineOfTheFileInItsPaneAndKeepsTheFolder()
        {
            string anchors = Path.Combine(folder, "anchors.txt"), urls = Path.Combine(folder, "urls.txt");
            File.WriteAllText(anchors, "a1\r\na2\r\n");
            File.WriteAllText(urls, "u1\nu2\n");
            // The Pre-Filled Line Shows A Load Appends, And CRLF Or LF Files Both Come Out With
            // Environment.NewLine Endings.
            Control<TextBox>("txtURLs").Text = "u0\n";
            ChooseFile("ofdLoadAnchorTextFile", anchors);
            ChooseFile("ofdLoadURLFile", urls);
            string nl = Environment.NewLine;
            Assert.AreEqual("a1" + nl + "a2" + nl, Control<TextBox>("txtAnchorText").Text);
            Assert.AreEqual("u0" + nl + "u1" + nl + "u2" + nl, Control<TextBox>("txtURLs").Text);
            // The Setting Holds The File's Folder, Not Its Full Path.
            Assert.AreEqual(folder, Setting("anchorFileLocation"));
            Assert.AreEqual(folder, Setting("urlFileLocation"));
            string empty = Path.Combine(folder, "empty.txt");
            File.WriteAllText(empty, "");
            // An Empty File Leaves Both Panes Unchanged.
            ChooseFile("ofdLoadAnchorTextFile", empty);
            ChooseFile("ofdLoadURLFile", empty);
            Assert.AreEqual("a1" + nl + "a2" + nl, Control<TextBox>("txtAnchorText").Text);
            Assert.AreEqual("u0" + nl + "u1" + nl + "u2" + nl, Control<TextBox>("txtURLs").Text);
        }

        [Test]
        public void ProcessHtmlCyclesTheShorterList()
        {
            // Three URLs And Two Anchors Cycle The Anchors As a1, a2, a1, Joined By Pipes Inside
            // Braces.
            string links = "{<a href=\"u1\">a1</a>|<a href=\"u2\">a2</a>|<a href=\"u3\">a1</a>}";
            Assert.AreEqual(links, Process("a1\na2", "u1\nu2\nu3"));
            // Running Again Appends To The Earlier Output Instead Of Replacing It.
            Assert.AreEqual(links + links, Process("a1\na2", "u1\nu2\nu3"));
            Assert.AreEqual(100, Control<ProgressBar>("pbrProgress").Value);
            Assert.IsTrue(Control<Button>("btnOutputToClipboard").Enabled);
        }

        [Test]
        public void ProcessMediaWikiSinglePairHasNoBraces()
        {
            Control<RadioButton>("rdoMediaWiki").Checked = true;
            // MediaWiki Writes "[url anchor]", And A Single Pair Gets No Braces.
            Assert.AreEqual("[u a]", Process("a", "u"));
        }

        [Test]
        public void ProcessWithAnEmptyPaneShowsMissingData()
        {
            Control<TextBox>("txtAnchorText").Text = "a";
            // With The URL Pane Empty, The Window Captioned Missing Data Appears And No Output Or
            // Reset Follows.
            Assert.AreEqual("Missing Data", ClickAndClose("btnProcessDocument"));
            Assert.AreEqual("", Control<TextBox>("txtOUTPUT").Text);
            Assert.IsFalse(Control<Button>("btnResetAll").Enabled);
        }

        [Test]
        public void CopyPutsTheOutputOnTheClipboard()
        {
            string output = Process("a1\na2", "u1\nu2");
            Control<Button>("btnOutputToClipboard").PerformClick();
            Assert.AreEqual(output, Clipboard.GetText());
        }

        [Test]
        public void SaveWritesTheOutputToTheChosenFileAndKeepsTheFolder()
        {
            string output = Process("a", "u"), saved = Path.Combine(folder, "links.txt");
            // Picking The File Writes The Output And Stores Its Folder.
            ChooseFile("sfdOutputFileLocation", saved);
            Assert.AreEqual(output, File.ReadAllText(saved));
            Assert.AreEqual(folder, Setting("outputSaveLocation"));
            ClickAndClose("btnChooseSaveLocation");
            // The Next Click Must Open The Dialog In The Stored Folder.
            Assert.AreEqual(folder, ((FileDialog)Field("sfdOutputFileLocation")).InitialDirectory);
        }

        [Test]
        public void ResetClearsAllSoTheNextProcessGivesOnlyTheNewPairs()
        {
            Process("a1\na2", "u1\nu2");
            Control<Button>("btnResetAll").PerformClick();
            Assert.AreEqual("", Control<TextBox>("txtAnchorText").Text + Control<TextBox>("txtURLs").Text + Control<TextBox>("txtOUTPUT").Text);
            Assert.AreEqual(0, Control<ProgressBar>("pbrProgress").Value);
            // After Reset, One Pair Gives A Bare Link With No Braces And No Earlier Output.
            Assert.AreEqual("<a href=\"v\">b</a>", Process("b", "v"));
        }
    }
}
