namespace GuestSorter12511
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button2 = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.homeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.overviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.comboBoxInterval = new System.Windows.Forms.ComboBox();
            this.BrowserTimer = new System.Windows.Forms.Timer(this.components);
            this.buttonHideRpt = new System.Windows.Forms.Button();
            this.Report = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.Info = new System.Windows.Forms.RichTextBox();
            this.botReportText = new System.Windows.Forms.RichTextBox();
            this.guestReportText = new System.Windows.Forms.RichTextBox();
            this.menuStrip1.SuspendLayout();
            this.Report.SuspendLayout();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(553, 3);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(111, 21);
            this.button2.TabIndex = 5;
            this.button2.Text = "Count guests now";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 60000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label1.Location = new System.Drawing.Point(193, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(64, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Count every";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label2.Location = new System.Drawing.Point(295, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(123, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = " min. (0 to stop counting)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label3.Location = new System.Drawing.Point(456, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(91, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Elapsed:  0  min.  ";
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.homeToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(676, 24);
            this.menuStrip1.TabIndex = 16;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // homeToolStripMenuItem
            // 
            this.homeToolStripMenuItem.BackColor = System.Drawing.Color.LightSteelBlue;
            this.homeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configureToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.homeToolStripMenuItem.Name = "homeToolStripMenuItem";
            this.homeToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.homeToolStripMenuItem.Text = "Menu";
            // 
            // configureToolStripMenuItem
            // 
            this.configureToolStripMenuItem.Name = "configureToolStripMenuItem";
            this.configureToolStripMenuItem.Size = new System.Drawing.Size(132, 22);
            this.configureToolStripMenuItem.Text = "Configure";
            this.configureToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.overviewToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // overviewToolStripMenuItem
            // 
            this.overviewToolStripMenuItem.Name = "overviewToolStripMenuItem";
            this.overviewToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.overviewToolStripMenuItem.Text = "Information";
            this.overviewToolStripMenuItem.Click += new System.EventHandler(this.overviewToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 24);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(676, 788);
            this.webBrowser1.TabIndex = 19;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // comboBoxInterval
            // 
            this.comboBoxInterval.FormattingEnabled = true;
            this.comboBoxInterval.Items.AddRange(new object[] {
            "5",
            "10",
            "15",
            "20",
            "25"});
            this.comboBoxInterval.Location = new System.Drawing.Point(263, 3);
            this.comboBoxInterval.Name = "comboBoxInterval";
            this.comboBoxInterval.Size = new System.Drawing.Size(36, 21);
            this.comboBoxInterval.TabIndex = 20;
            this.comboBoxInterval.SelectedIndexChanged += new System.EventHandler(this.comboBoxInterval_SelectedIndexChanged);
            this.comboBoxInterval.TextChanged += new System.EventHandler(this.comboBoxInterval_TextChanged);
            // 
            // BrowserTimer
            // 
            this.BrowserTimer.Tick += new System.EventHandler(this.BrowserTimer_Tick);
            // 
            // buttonHideRpt
            // 
            this.buttonHideRpt.Location = new System.Drawing.Point(90, 3);
            this.buttonHideRpt.Name = "buttonHideRpt";
            this.buttonHideRpt.Size = new System.Drawing.Size(82, 21);
            this.buttonHideRpt.TabIndex = 21;
            this.buttonHideRpt.Text = "Hide report";
            this.buttonHideRpt.UseVisualStyleBackColor = true;
            this.buttonHideRpt.Click += new System.EventHandler(this.buttonHideRpt_Click);
            // 
            // Report
            // 
            this.Report.BackColor = System.Drawing.Color.LightSteelBlue;
            this.Report.Controls.Add(this.textBox1);
            this.Report.Controls.Add(this.Info);
            this.Report.Controls.Add(this.botReportText);
            this.Report.Controls.Add(this.guestReportText);
            this.Report.Dock = System.Windows.Forms.DockStyle.Right;
            this.Report.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Report.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.Report.Location = new System.Drawing.Point(57, 24);
            this.Report.Name = "Report";
            this.Report.Size = new System.Drawing.Size(619, 788);
            this.Report.TabIndex = 23;
            this.Report.TabStop = false;
            this.Report.Text = "Report";
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.Location = new System.Drawing.Point(91, 296);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(151, 63);
            this.textBox1.TabIndex = 17;
            this.textBox1.TabStop = false;
            this.textBox1.Text = "\r\n          Loading...";
            this.textBox1.Visible = false;
            // 
            // Info
            // 
            this.Info.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Info.Dock = System.Windows.Forms.DockStyle.Right;
            this.Info.Location = new System.Drawing.Point(358, 272);
            this.Info.Name = "Info";
            this.Info.Size = new System.Drawing.Size(258, 513);
            this.Info.TabIndex = 25;
            this.Info.Text = "";
            this.Info.TextChanged += new System.EventHandler(this.Info_TextChanged);
            // 
            // botReportText
            // 
            this.botReportText.AcceptsTab = true;
            this.botReportText.Dock = System.Windows.Forms.DockStyle.Top;
            this.botReportText.Location = new System.Drawing.Point(358, 16);
            this.botReportText.Name = "botReportText";
            this.botReportText.Size = new System.Drawing.Size(258, 256);
            this.botReportText.TabIndex = 24;
            this.botReportText.Text = "";
            // 
            // guestReportText
            // 
            this.guestReportText.AcceptsTab = true;
            this.guestReportText.Dock = System.Windows.Forms.DockStyle.Left;
            this.guestReportText.Location = new System.Drawing.Point(3, 16);
            this.guestReportText.Name = "guestReportText";
            this.guestReportText.Size = new System.Drawing.Size(355, 769);
            this.guestReportText.TabIndex = 23;
            this.guestReportText.Text = "";
            this.guestReportText.WordWrap = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(676, 812);
            this.Controls.Add(this.Report);
            this.Controls.Add(this.buttonHideRpt);
            this.Controls.Add(this.comboBoxInterval);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.menuStrip1);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Text = "Forum Guest Sorter";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.Report.ResumeLayout(false);
            this.Report.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem homeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem configureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem overviewToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ComboBox comboBoxInterval;
        private System.Windows.Forms.Timer BrowserTimer;
        private System.Windows.Forms.Button buttonHideRpt;
        private System.Windows.Forms.GroupBox Report;
        private System.Windows.Forms.RichTextBox Info;
        private System.Windows.Forms.RichTextBox botReportText;
        private System.Windows.Forms.RichTextBox guestReportText;
        private System.Windows.Forms.TextBox textBox1;

    }
}
