using System.Text.RegularExpressions;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AnchorTextGenerator_v3
{
    public class Form1 : Form
    {
        // - Windows' Generator Section Vars
        private System.Windows.Forms.TextBox txtAnchorText;
        private System.Windows.Forms.TextBox txtURLs;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtOUTPUT;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button btnLoadAnchorTextFile;
        private System.Windows.Forms.Button btnLoadURLFile;
        private System.Windows.Forms.Button btnOutputToClipboard;
        private System.Windows.Forms.Button btnChooseSaveLocation;
        private System.Windows.Forms.RadioButton rdoHTML;
        private System.Windows.Forms.RadioButton rdoMediaWiki;
        private System.Windows.Forms.Button btnProcessDocument;
        private System.Windows.Forms.PictureBox pbxSiteLink;
        private System.Windows.Forms.OpenFileDialog ofdLoadAnchorTextFile;
        private System.Windows.Forms.OpenFileDialog ofdLoadURLFile;
        private System.Windows.Forms.SaveFileDialog sfdOutputFileLocation;
        private System.Windows.Forms.ProgressBar pbrProgress;
        private System.Windows.Forms.Button btnResetAll;
        // - Generator Section Vars
        private IContainer components = null;
        private bool jobIncomplete = true;
        private string thisData = "";
        private int a = 0, b = 0, maxCycles = 0;
        private String[] AnchorTexts = new String[5000];
        private String[] UrlAddresses = new String[5000];
        private int aRecordNumber = 0;
        private int uRecordNumber = 0;
        private string beginDocument = "{",
            sepSymbol = "|",
            preURL = "",
            postURL = "",
            postAnchor = "",
            finishDocument = "}";


        public Form1()
        {
            InitializeComponent();
        }

        #region BuildIn Functions - Built-In Functions

        #region Disposal of Resources

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion // End Disposal of Resources

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.txtAnchorText = new System.Windows.Forms.TextBox();
            this.txtURLs = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtOUTPUT = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnLoadAnchorTextFile = new System.Windows.Forms.Button();
            this.btnLoadURLFile = new System.Windows.Forms.Button();
            this.btnOutputToClipboard = new System.Windows.Forms.Button();
            this.btnChooseSaveLocation = new System.Windows.Forms.Button();
            this.rdoHTML = new System.Windows.Forms.RadioButton();
            this.rdoMediaWiki = new System.Windows.Forms.RadioButton();
            this.btnProcessDocument = new System.Windows.Forms.Button();
            this.pbxSiteLink = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.ofdLoadAnchorTextFile = new System.Windows.Forms.OpenFileDialog();
            this.ofdLoadURLFile = new System.Windows.Forms.OpenFileDialog();
            this.sfdOutputFileLocation = new System.Windows.Forms.SaveFileDialog();
            this.pbrProgress = new System.Windows.Forms.ProgressBar();
            this.btnResetAll = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbxSiteLink)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            this.txtAnchorText.Location = new System.Drawing.Point(8, 78);
            this.txtAnchorText.MaxLength = 2500000;
            this.txtAnchorText.Multiline = true;
            this.txtAnchorText.Name = "txtAnchorText";
            this.txtAnchorText.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtAnchorText.Size = new System.Drawing.Size(209, 185);
            this.txtAnchorText.TabIndex = 0;
            this.txtAnchorText.WordWrap = false;
            this.txtURLs.Location = new System.Drawing.Point(223, 78);
            this.txtURLs.MaxLength = 2500000;
            this.txtURLs.Multiline = true;
            this.txtURLs.Name = "txtURLs";
            this.txtURLs.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtURLs.Size = new System.Drawing.Size(209, 185);
            this.txtURLs.TabIndex = 1;
            this.txtURLs.WordWrap = false;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(70, 62);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Anchor Text";
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(266, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(95, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Associated URL[s]";
            this.txtOUTPUT.BackColor = System.Drawing.Color.White;
            this.txtOUTPUT.Location = new System.Drawing.Point(434, 78);
            this.txtOUTPUT.MaxLength = 2500000;
            this.txtOUTPUT.Multiline = true;
            this.txtOUTPUT.Name = "txtOUTPUT";
            this.txtOUTPUT.ReadOnly = true;
            this.txtOUTPUT.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtOUTPUT.Size = new System.Drawing.Size(527, 172);
            this.txtOUTPUT.TabIndex = 4;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(655, 62);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 13);
            this.label3.TabIndex = 5;
            this.label3.Text = "- Output Window -";
            this.btnLoadAnchorTextFile.Location = new System.Drawing.Point(8, 269);
            this.btnLoadAnchorTextFile.Name = "btnLoadAnchorTextFile";
            this.btnLoadAnchorTextFile.Size = new System.Drawing.Size(209, 23);
            this.btnLoadAnchorTextFile.TabIndex = 7;
            this.btnLoadAnchorTextFile.Text = "Load AnchorText Data File";
            this.btnLoadAnchorTextFile.UseVisualStyleBackColor = true;
            this.btnLoadAnchorTextFile.Click += new System.EventHandler(this.btnLoadAnchorTextFile_Click);
            this.btnLoadURLFile.Location = new System.Drawing.Point(223, 269);
            this.btnLoadURLFile.Name = "btnLoadURLFile";
            this.btnLoadURLFile.Size = new System.Drawing.Size(209, 23);
            this.btnLoadURLFile.TabIndex = 8;
            this.btnLoadURLFile.Text = "Load URL Data File";
            this.btnLoadURLFile.UseVisualStyleBackColor = true;
            this.btnLoadURLFile.Click += new System.EventHandler(this.btnLoadURLFile_Click);
            this.btnOutputToClipboard.Enabled = false;
            this.btnOutputToClipboard.Location = new System.Drawing.Point(434, 304);
            this.btnOutputToClipboard.Name = "btnOutputToClipboard";
            this.btnOutputToClipboard.Size = new System.Drawing.Size(222, 23);
            this.btnOutputToClipboard.TabIndex = 9;
            this.btnOutputToClipboard.Text = "Copy Output Pane Contents To Clipboard";
            this.btnOutputToClipboard.UseVisualStyleBackColor = true;
            this.btnOutputToClipboard.Click += new System.EventHandler(this.btnOutputToClipboard_Click);
            this.btnChooseSaveLocation.Enabled = false;
            this.btnChooseSaveLocation.Location = new System.Drawing.Point(657, 304);
            this.btnChooseSaveLocation.Name = "btnChooseSaveLocation";
            this.btnChooseSaveLocation.Size = new System.Drawing.Size(240, 23);
            this.btnChooseSaveLocation.TabIndex = 10;
            this.btnChooseSaveLocation.Text = "Choose Location && Save Output To File";
            this.btnChooseSaveLocation.UseVisualStyleBackColor = true;
            this.btnChooseSaveLocation.Click += new System.EventHandler(this.btnChooseSaveLocation_Click);
            this.rdoHTML.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.rdoHTML.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoHTML.Checked = true;
            this.rdoHTML.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoHTML.ForeColor = System.Drawing.Color.Red;
            this.rdoHTML.Location = new System.Drawing.Point(590, 270);
            this.rdoHTML.Name = "rdoHTML";
            this.rdoHTML.Size = new System.Drawing.Size(119, 26);
            this.rdoHTML.TabIndex = 16;
            this.rdoHTML.TabStop = true;
            this.rdoHTML.Text = "HTML Format";
            this.rdoHTML.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoHTML.UseVisualStyleBackColor = false;
            this.rdoMediaWiki.BackColor = System.Drawing.Color.FromArgb(39, 39, 39);
            this.rdoMediaWiki.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rdoMediaWiki.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rdoMediaWiki.ForeColor = System.Drawing.Color.Red;
            this.rdoMediaWiki.Location = new System.Drawing.Point(434, 270);
            this.rdoMediaWiki.Name = "rdoMediaWiki";
            this.rdoMediaWiki.Size = new System.Drawing.Size(156, 26);
            this.rdoMediaWiki.TabIndex = 17;
            this.rdoMediaWiki.Text = "Media-Wiki Format";
            this.rdoMediaWiki.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.rdoMediaWiki.UseVisualStyleBackColor = false;
            this.btnProcessDocument.BackColor = System.Drawing.Color.Lime;
            this.btnProcessDocument.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnProcessDocument.Location = new System.Drawing.Point(711, 269);
            this.btnProcessDocument.Name = "btnProcessDocument";
            this.btnProcessDocument.Size = new System.Drawing.Size(250, 28);
            this.btnProcessDocument.TabIndex = 18;
            this.btnProcessDocument.Text = "PROCESS AnchorText && URLs";
            this.btnProcessDocument.UseVisualStyleBackColor = false;
            this.btnProcessDocument.Click += new System.EventHandler(this.btnProcessDocument_Click);
            this.pbxSiteLink.BackColor = System.Drawing.Color.White;
            this.pbxSiteLink.Image = global::AnchorTextGenerator_v3.Properties.Resources.H_Link;
            this.pbxSiteLink.Location = new System.Drawing.Point(8, 298);
            this.pbxSiteLink.Name = "pbxSiteLink";
            this.pbxSiteLink.Size = new System.Drawing.Size(424, 30);
            this.pbxSiteLink.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxSiteLink.TabIndex = 19;
            this.pbxSiteLink.TabStop = false;
            this.pbxSiteLink.Click += new System.EventHandler(this.pbxSiteLink_Click);
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Image = global::AnchorTextGenerator_v3.Properties.Resources.New_Banner;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(974, 60);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            this.ofdLoadAnchorTextFile.Filter = "Text Files|*.txt|RichTextFormat|*.rtf|Word 07+|*.docx|Word 97|*.doc";
            this.ofdLoadAnchorTextFile.FileOk += new System.ComponentModel.CancelEventHandler(this.ofdLoadAnchorTextFile_FileOk);
            this.ofdLoadURLFile.Filter = "Text Files|*.txt|RichTextFormat|*.rtf|Word 07+|*.docx|Word 97|*.doc";
            this.ofdLoadURLFile.FileOk += new System.ComponentModel.CancelEventHandler(this.ofdLoadURLFile_FileOk);
            this.sfdOutputFileLocation.DefaultExt = "txt";
            this.sfdOutputFileLocation.Filter = "Text Files|*.txt";
            this.sfdOutputFileLocation.Title = "Save Processed File";
            this.sfdOutputFileLocation.FileOk += new System.ComponentModel.CancelEventHandler(this.sfdOutputFileLocation_FileOk);
            this.pbrProgress.Location = new System.Drawing.Point(434, 253);
            this.pbrProgress.Name = "pbrProgress";
            this.pbrProgress.Size = new System.Drawing.Size(527, 14);
            this.pbrProgress.TabIndex = 20;
            this.btnResetAll.BackColor = System.Drawing.Color.Red;
            this.btnResetAll.Enabled = false;
            this.btnResetAll.Location = new System.Drawing.Point(897, 304);
            this.btnResetAll.Name = "btnResetAll";
            this.btnResetAll.Size = new System.Drawing.Size(68, 23);
            this.btnResetAll.TabIndex = 21;
            this.btnResetAll.Text = "Reset All";
            this.btnResetAll.UseVisualStyleBackColor = false;
            this.btnResetAll.Click += new System.EventHandler(this.btnResetAll_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(973, 334);
            this.Controls.Add(this.btnResetAll);
            this.Controls.Add(this.pbrProgress);
            this.Controls.Add(this.pbxSiteLink);
            this.Controls.Add(this.btnProcessDocument);
            this.Controls.Add(this.rdoHTML);
            this.Controls.Add(this.rdoMediaWiki);
            this.Controls.Add(this.btnChooseSaveLocation);
            this.Controls.Add(this.btnOutputToClipboard);
            this.Controls.Add(this.btnLoadURLFile);
            this.Controls.Add(this.btnLoadAnchorTextFile);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtOUTPUT);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtURLs);
            this.Controls.Add(this.txtAnchorText);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(989, 372);
            this.MinimumSize = new System.Drawing.Size(989, 372);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AnchorTextGenerator v3";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbxSiteLink)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Load Instructions

        private void Form1_Load(object sender, EventArgs e)
        {
            // - Tooltips Series - //
            ToolTip tt = new ToolTip();
            tt.SetToolTip(txtAnchorText, "You can type Anchor Text Strings manually then hit Enter/Return after each set of text..." + Environment.NewLine + 
                "You can paste Anchor Text in (so long as each anchor text string is on a new line) or finally..." + Environment.NewLine + 
                "You can load a text file into the program and it's contents will appear in the Anchor Text Window!");
            tt.SetToolTip(txtURLs, "You can type URL Strings manually then hit Enter/Return after each one..." + Environment.NewLine +
                "You can paste URL Strings in (so long as each URL String is on a new line) or finally..." + Environment.NewLine +
                "You can load a text file into the program and it's contents will appear in the Associated URLs Window!");
            tt.SetToolTip(pbxSiteLink, "To Visit Fabrikam Tools' Website, Simply Click Anywhere On This Banner"); // Built-In picturebox object
            tt.AutoPopDelay = 30000;
            tt.InitialDelay = 300;
        }

        #endregion // End Load Instructions

        private void btnLoadAnchorTextFile_Click(object sender, EventArgs e)
        {
            ofdLoadAnchorTextFile.InitialDirectory = Properties.Settings.Default.anchorFileLocation;
            ofdLoadAnchorTextFile.ShowDialog();
        }

        private void btnLoadURLFile_Click(object sender, EventArgs e)
        {
            ofdLoadURLFile.InitialDirectory = Properties.Settings.Default.urlFileLocation;
            ofdLoadURLFile.ShowDialog();
        }

        private void ofdLoadAnchorTextFile_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // - Save Our Last Used File Path For Future Launches - //
            System.IO.DirectoryInfo f = new System.IO.DirectoryInfo(ofdLoadAnchorTextFile.FileName); // - Collect Path To File - //
            Properties.Settings.Default.anchorFileLocation = f.Parent.FullName; // - Save Parent Folder's Full Path To Our SaveLocation - //
            Properties.Settings.Default.Save(); // - Write/Save This Information - //
            /* - Code Series Moves Cursor To The Next Positional Line At End Of Anchor Text Block - */
            thisData = txtAnchorText.Text.Replace("\r\n", "¬").Replace("\n", "¬"); // - Rough Substitute To Make Regex Work Correctly - //
            if (txtAnchorText.Text != "") { int lens = this.thisData.Length; lens--; if (this.thisData.Substring(lens, 1) != "¬") { txtAnchorText.Text += Environment.NewLine; } } // - Add Newline To AnchorText Only If Necessary - //
            /* - Code Series Loads Anchor Text (matching on \r\n or \n [newline]) When We Use \n Only Matching Expression - */
            System.IO.StreamReader tfr = new System.IO.StreamReader(ofdLoadAnchorTextFile.FileName); // - Load TextFile Data & Process It Line-By-Line To Text-Area [Anchor Text] - //
            String tfrr = tfr.ReadToEnd(); // - Collect Raw TextFile Data - //
            tfr.Close(); // - Release File Resource - //
            tfrr = tfrr.Replace("\r\n", "¬").Replace("\n", "¬"); // - Rough Substitute To Make Regex Work Correctly - //
            if (tfrr != "") { int len = tfrr.Length; len--; if (tfrr.Substring(len, 1) != "¬") tfrr += "¬"; } // - Automatically Add A EndOfDoc Marker For Processing - //
            System.Text.RegularExpressions.MatchCollection Anchor = System.Text.RegularExpressions.Regex.Matches(tfrr, "([^¬]+)¬"); // - Do The Regex Magic & Slide Results Into A MatchCollection - //
            foreach (System.Text.RegularExpressions.Match line in Anchor) { this.txtAnchorText.Text += line.Groups[1] + Environment.NewLine; } // - Process RegExMatches To txtAnchorText - //
        }

        private void ofdLoadURLFile_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // - Save Our Last Used File Path For Future Launches - //
            System.IO.DirectoryInfo f = new System.IO.DirectoryInfo(ofdLoadURLFile.FileName); // - Collect Path To File - //
            Properties.Settings.Default.urlFileLocation = f.Parent.FullName; // - Save Parent Folder's Full Path To Our SaveLocation - //
            Properties.Settings.Default.Save(); // - Write/Save This Information - //
            /* - Code Series Moves Cursor To The Next Positional Line At End Of URL Block - */
            thisData = txtURLs.Text.Replace("\r\n", "¬").Replace("\n", "¬"); // - Rough Substitute To Make Regex Work Correctly - //
            if (txtURLs.Text != "") { int lens = this.thisData.Length; lens--; if (this.thisData.Substring(lens, 1) != "¬") { txtURLs.Text += Environment.NewLine; } } // - Add Newline To URLs Only If Necessary - //
            /* - Code Series Loads URLs (matching on \r\n or \n [newline]) When We Use \n Only Matching Expression - */
            System.IO.StreamReader tfr = new System.IO.StreamReader(ofdLoadURLFile.FileName); // - Load TextFile Data & Process It Line-By-Line To Text-Area [URLs] - //
            String tfrr = tfr.ReadToEnd(); // - Collect Raw TextFile Data - //
            tfr.Close(); // - Release File Resource - //
            tfrr = tfrr.Replace("\r\n", "¬").Replace("\n", "¬"); // - Rough Substitute To Make Regex Work Correctly - //
            if (tfrr != "") { int len = tfrr.Length; len--; if (tfrr.Substring(len, 1) != "¬") tfrr += "¬"; } // - Automatically Add A EndOfDoc Marker For Processing - //
            System.Text.RegularExpressions.MatchCollection URLs = System.Text.RegularExpressions.Regex.Matches(tfrr, "([^¬]+)¬"); // - Do The Regex Magic & Slide Results Into A MatchCollection - //
            foreach (System.Text.RegularExpressions.Match line in URLs) { this.txtURLs.Text += line.Groups[1] + Environment.NewLine; } // - Process RegExMatches To txtURLs - //
        }

        /* - All Methods & Event Handles Which Follow Are For The Code Generator Block Interface */

        private void pbxSiteLink_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Help.ShowHelp(null, "http://fabrikam-tools.example/");
        }

        private void btnOutputToClipboard_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.Clipboard.SetData(System.Windows.Forms.DataFormats.Text, txtOUTPUT.Text);
        }

        private void btnChooseSaveLocation_Click(object sender, EventArgs e)
        {
            sfdOutputFileLocation.InitialDirectory = Properties.Settings.Default.outputSaveLocation;
            sfdOutputFileLocation.ShowDialog();
        }

        private void sfdOutputFileLocation_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // - Save Our Last Used File Path For Future Launches - //
            System.IO.DirectoryInfo f = new System.IO.DirectoryInfo(sfdOutputFileLocation.FileName); // - Collect Path To File - //
            Properties.Settings.Default.outputSaveLocation = f.Parent.FullName; // - Save Parent Folder's Full Path To Our SaveLocation - //
            Properties.Settings.Default.Save(); // - Write/Save This Information - //
            /* - Code Series Saves File To Location Resulting From SaveFileDialog Object */
            try
            {
                // - Write The Data To Our Specified File - //
                System.IO.StreamWriter saveData = new System.IO.StreamWriter(sfdOutputFileLocation.FileName);
                saveData.Write(txtOUTPUT.Text);
                saveData.Close(); // - Release File Resource - //
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Something Appears To Have Gone Wrong.\n" +
                    "Please Take A Screenshot Of The Message Details Below & Send To Support" +
                    Environment.NewLine + ex.ToString());
            }
        }

        private void btnProcessDocument_Click(object sender, EventArgs e)
        {
            pbrProgress.Value = 0; // - Zero Out The ProgressBar - //
            if (txtAnchorText.Text == "" || txtURLs.Text == "")
            { 
                System.Windows.Forms.MessageBox.Show("You Must Enter At Least One Line Of Anchor Text &" + Environment.NewLine + 
                    "You Must Enter At Least One URL Address In Order To Proceed!", "Missing Data"); 
            }
            else
            {
                if(rdoHTML.Checked)
                {
                    preURL = "<a href=\"";
                    postURL = "\">";
                    postAnchor = "</a>";
                }
                else
                {
                    preURL = "[";
                    postURL = " ";
                    postAnchor = "]";
                }
                /* - Do our thing */
                aRecordNumber = 0; uRecordNumber = 0; a = 0; b = 0; jobIncomplete = true; // - Start Each Run From The First Record - //
                string thisDataAnchorText = txtAnchorText.Text.Replace("\r\n", "¬").Replace("\n", "¬"), 
                    thisDataURLText = txtURLs.Text.Replace("\r\n", "¬").Replace("\n", "¬");
                int lenA = thisDataAnchorText.Length, lenU = thisDataURLText.Length; --lenA; --lenU; 
                if (thisDataAnchorText.Substring(lenA, 1) != "¬") thisDataAnchorText += "¬";
                if (thisDataURLText.Substring(lenU, 1) != "¬") thisDataURLText += "¬";
                // - Encode Data - //
                System.Text.RegularExpressions.MatchCollection Anchor = System.Text.RegularExpressions.Regex.Matches(thisDataAnchorText, "([^¬]+)¬");
                if (Anchor.Count > this.AnchorTexts.Length) this.AnchorTexts = new String[Anchor.Count]; // - Make Room For More Than 5000 Lines - //
                foreach (System.Text.RegularExpressions.Match recordToHold in Anchor) { 
                    this.AnchorTexts[aRecordNumber] = recordToHold.Groups[1].ToString(); 
                    aRecordNumber++; 
                }
                System.Text.RegularExpressions.MatchCollection URLs = System.Text.RegularExpressions.Regex.Matches(thisDataURLText, "([^¬]+)¬");
                if (URLs.Count > this.UrlAddresses.Length) this.UrlAddresses = new String[URLs.Count]; // - Make Room For More Than 5000 Lines - //
                foreach (System.Text.RegularExpressions.Match recordToHold in URLs) { 
                    this.UrlAddresses[uRecordNumber] = recordToHold.Groups[1].ToString(); 
                    uRecordNumber++; 
                }
                // - Encode Data - //
                if (uRecordNumber == 1 && aRecordNumber == 1)
                {
                    // - Build The Single Occurance String For Output - //
                    txtOUTPUT.Text += (preURL + this.UrlAddresses[0] + postURL + this.AnchorTexts[0] + postAnchor); 
                    // - Shutoff The Repeat Process Loop & Preserver CPU Cycles - //
                    this.jobIncomplete = false;
                    // - Set pbrProgress To 100% Since We Already Know It's Complete - //
                    pbrProgress.Value = pbrProgress.Maximum;
                    // - Turn On 'btnOutputToClipboard' for Save or Exit
                    btnChooseSaveLocation.Enabled = true;
                    btnOutputToClipboard.Enabled = true;
                    // - Turn On 'btnResetAll' For ReEntering Data
                    btnResetAll.Enabled = true;
                }
                else
                {
                    txtOUTPUT.Text += beginDocument; // - Finally Work Out The Multiple Output - //
                    // - Find Out Which Has the larger count and set that as our exit number - //
                    if (aRecordNumber >= uRecordNumber) maxCycles = aRecordNumber;
                    if (uRecordNumber >= aRecordNumber) maxCycles = uRecordNumber;
                    while (this.jobIncomplete) {
                        // - Move The ProgressBar - //
                        if(pbrProgress.Value == pbrProgress.Maximum) { pbrProgress.Value = 1; }
                        else { pbrProgress.Value += 1; }
                        // - Build The String For ProcessedDocument - //
                        this.txtOUTPUT.Text += (preURL + this.UrlAddresses[b] + postURL + this.AnchorTexts[a] + postAnchor + sepSymbol);
                        this.a++; this.b++; // - Increment The Array Element Counters - //
                        if (a == maxCycles || b == maxCycles) { this.jobIncomplete = false; }
                        else
                        {
                            if (aRecordNumber > uRecordNumber) { if (b == uRecordNumber) { b = 0; } }
                            if (uRecordNumber > aRecordNumber) { if (a == aRecordNumber) { a = 0; } }
                        }
                    }
                    // - Remove The Trailing Last Character Here - //
                    string outputText = this.txtOUTPUT.Text;
                    int len = outputText.Length; len--;
                    if (outputText.Substring(len, 1) == sepSymbol) 
                    { txtOUTPUT.Text = outputText.Substring(0, len); }
                    // - Build The ending And Clean Up Last Output - //
                    this.txtOUTPUT.Text += finishDocument;
                    // - Set pbrProgress To 100% Since We Already Know It's Complete - //
                    pbrProgress.Value = pbrProgress.Maximum;
                    // - Turn On 'btnOutputToClipboard' for Save or Exit
                    btnChooseSaveLocation.Enabled = true;
                    btnOutputToClipboard.Enabled = true;
                    // - Turn On 'btnResetAll' For ReEntering Data
                    btnResetAll.Enabled = true;
                }
            }
        }

        private void btnResetAll_Click(object sender, EventArgs e)
        {
            // - Deactivate Controls For Save and Clipboard Operations
            btnOutputToClipboard.Enabled = false;
            btnChooseSaveLocation.Enabled = false;
            // - Say Goodbye To The Data We Displayed In These Text Boxes
            txtAnchorText.Text = "";
            txtURLs.Text = "";
            txtOUTPUT.Text = "";
            // - Where There's Data - We Had Better Zero it Out! - //
            jobIncomplete = true;
            thisData = "";
            a = 0;
            b = 0;
            maxCycles = 0;
            // - Now Get Rid Of Our Arrays - RAM is Cheap... BUT NOT FREE! - //
            Cursor = Cursors.WaitCursor;
            for (int i = 0; i < this.AnchorTexts.Length; ++i) { this.AnchorTexts[i] = ""; }
            for (int i = 0; i < this.UrlAddresses.Length; ++i) { this.UrlAddresses[i] = ""; }
            aRecordNumber = 0;
            uRecordNumber = 0;
            /* Resets OutPut Data */
            pbrProgress.Value = 0;
            Cursor = Cursors.Default;
        }

        #endregion // End Built-In Functions
    }
}
