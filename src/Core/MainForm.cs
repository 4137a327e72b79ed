/*
 * Watches a URL text box and, when its trimmed text changes to a link whose host is one of four
 * fixed YouTube host names, points the main embedded browser at a converter address built from the
 * settings. UpdateTimer's Tick drives this polling, and lastUrl is the only state kept between
 * ticks, so each distinct text is handled once. On load the header labels are filled from the
 * application's assembly info, and the options dialog may open modally. The logo reopens that
 * dialog, and the footer loads the donation address into the second browser.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Core
{
    [DesignerGenerated]
    public partial class MainForm : Form
    {
        /// <summary>
        /// Container for designer-created components; Dispose releases it only when disposing is
        /// true and it was created.
        /// </summary>
        private IContainer components;
        /// <summary>
        /// Each control field below is read and written only through its same-named property, so
        /// the properties with setters that wire events always see every assignment.
        /// </summary>
        [AccessedThroughProperty("MainWebBrowser")]
        private WebBrowser _MainWebBrowser;
        [AccessedThroughProperty("UpdateTimer")]
        private Timer _UpdateTimer;
        [AccessedThroughProperty("UrlTextBox")]
        private TextBox _UrlTextBox;
        [AccessedThroughProperty("StatusLabel")]
        private Label _StatusLabel;
        [AccessedThroughProperty("LogoPictureBox")]
        private PictureBox _LogoPictureBox;
        [AccessedThroughProperty("IconPictureBox")]
        private PictureBox _IconPictureBox;
        [AccessedThroughProperty("ThumbnailPictureBox")]
        private PictureBox _ThumbnailPictureBox;
        [AccessedThroughProperty("TitleLabel")]
        private Label _TitleLabel;
        [AccessedThroughProperty("HeaderPanel")]
        private Panel _HeaderPanel;
        [AccessedThroughProperty("VersionLabel")]
        private Label _VersionLabel;
        [AccessedThroughProperty("AuthorLabel")]
        private Label _AuthorLabel;
        [AccessedThroughProperty("UrlLabel")]
        private Label _UrlLabel;
        [AccessedThroughProperty("BannerPictureBox")]
        private PictureBox _BannerPictureBox;
        [AccessedThroughProperty("SecondaryWebBrowser")]
        private WebBrowser _SecondaryWebBrowser;
        [AccessedThroughProperty("FooterPictureBox")]
        private PictureBox _FooterPictureBox;
        /// <summary>
        /// Trimmed URL text handled by the last tick that saw a change; it starts null, so the
        /// first tick always runs even when the box is empty ("" differs from null).
        /// </summary>
        private string lastUrl;

        [DebuggerNonUserCode]
        public MainForm()
        {
            // Load is subscribed before the controls are built, and MainForm_Load only runs once
            // the form is shown, after InitializeComponent has filled every property it touches.
            base.Load += new EventHandler(this.MainForm_Load);
            this.InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (this.components != null))
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                // Runs in finally so the base form is disposed even if disposing the container
                // throws.
                base.Dispose(disposing);
            }
        }

        internal virtual WebBrowser MainWebBrowser
        {
            [DebuggerNonUserCode]
            get => 
                this._MainWebBrowser;
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._MainWebBrowser = value;
        }

        internal virtual Timer UpdateTimer
        {
            [DebuggerNonUserCode]
            get => 
                this._UpdateTimer;
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A fresh delegate for the same method on this instance compares equal to the one
                // added earlier, so the -= below detaches the old timer's handler. Moving Tick
                // from the old timer to the new one keeps a replaced timer from still calling
                // UpdateTimer_Tick.
                EventHandler handler = new EventHandler(this.UpdateTimer_Tick);
                if (this._UpdateTimer != null)
                {
                    this._UpdateTimer.Tick -= handler;
                }
                this._UpdateTimer = value;
                if (this._UpdateTimer != null)
                {
                    this._UpdateTimer.Tick += handler;
                }
            }
        }

        internal virtual TextBox UrlTextBox
        {
            [DebuggerNonUserCode]
            get => 
                this._UrlTextBox;
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._UrlTextBox = value;
        }

        internal virtual Label StatusLabel
        {
            [DebuggerNonUserCode]
            get => 
                this._StatusLabel;
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._StatusLabel = value;
        }

        internal virtual PictureBox LogoPictureBox
        {
            [DebuggerNonUserCode]
            get => 
                this._LogoPictureBox;
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same rewiring as UpdateTimer: the Click handler follows whichever PictureBox is
                // assigned, and assigning null only detaches it.
                EventHandler handler = new EventHandler(this.LogoPictureBox_Click);
                if (this._LogoPictureBox != null)
                {
                    this._LogoPictureBox.Click -= handler;
                }
                this._LogoPictureBox = value;
                if (this._LogoPictureBox != null)
                {
                    this._LogoPictureBox.Click += handler;
                }
            }
        }

        internal virtual PictureBox IconPictureBox
        {
            [DebuggerNonUserCode]
            get => 
                this._IconPictureBox;
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._IconPictureBox = value;
        }

        internal virtual PictureBox ThumbnailPictureBox
        {
            [DebuggerNonUserCode]
            get => 
                this._ThumbnailPictureBox;
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._ThumbnailPictureBox = value;
        }

        internal virtual Label TitleLabel
        {
            [DebuggerNonUserCode]
            get => 
                this._TitleLabel;
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._TitleLabel = value;
        }

        internal virtual Panel HeaderPanel
        {
            [DebuggerNonUserCode]
            get => 
                this._HeaderPanel;
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._HeaderPanel = value;
        }

        internal virtual Label VersionLabel
        {
            [DebuggerNonUserCode]
            get => 
                this._VersionLabel;
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._VersionLabel = value;
        }

        internal virtual Label AuthorLabel
        {
            [DebuggerNonUserCode]
            get => 
                this._AuthorLabel;
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._AuthorLabel = value;
        }

        internal virtual Label UrlLabel
        {
            [DebuggerNonUserCode]
            get => 
                this._UrlLabel;
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._UrlLabel = value;
        }

        internal virtual PictureBox BannerPictureBox
        {
            [DebuggerNonUserCode]
            get => 
                this._BannerPictureBox;
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._BannerPictureBox = value;
        }

        internal virtual WebBrowser SecondaryWebBrowser
        {
            [DebuggerNonUserCode]
            get => 
                this._SecondaryWebBrowser;
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._SecondaryWebBrowser = value;
        }

        internal virtual PictureBox FooterPictureBox
        {
            [DebuggerNonUserCode]
            get => 
                this._FooterPictureBox;
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Click is moved to the new footer control so only the current one opens the
                // donation page.
                EventHandler handler = new EventHandler(this.FooterPictureBox_Click);
                if (this._FooterPictureBox != null)
                {
                    this._FooterPictureBox.Click -= handler;
                }
                this._FooterPictureBox = value;
                if (this._FooterPictureBox != null)
                {
                    this._FooterPictureBox.Click += handler;
                }
            }
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            this.TitleLabel.Text = MyProject.Application.Info.Title;
            this.VersionLabel.Text = MyProject.Application.Info.Version.ToString();
            this.AuthorLabel.Text = MyProject.Application.Info.CompanyName;
            // Polling starts before the optional dialog below. A Windows Forms timer ticks on the
            // UI message loop, which ShowDialog keeps pumping, so the URL box is watched while the
            // dialog is open.
            this.UpdateTimer.Start();
            if (SettingsAccess.Settings.ShowInformation)
            {
                // ShowDialog is modal, so the rest of Load waits until the options dialog closes.
                MyProject.Forms.OptionsForm.ShowDialog();
            }
        }

        private void UpdateTimer_Tick(object sender, EventArgs e)
        {
            string text = this.UrlTextBox.Text.Trim();
            // Unchanged text ends the tick, so a link is sent to the browser once, not on every
            // tick; re-entering the same link does nothing until the text changes.
            if (text == this.lastUrl)
            {
                return;
            }
            // Recorded before validation, so an empty or rejected text also sets its status
            // message only once.
            this.lastUrl = text;
            Uri uri;
            if (text.Length == 0)
            {
                this.StatusLabel.Text = "Paste a YouTube link into the box.";
            }
            else if (!Uri.TryCreate(text, UriKind.Absolute, out uri) || (Array.IndexOf(new string[] { "youtube.com", "www.youtube.com", "m.youtube.com", "youtu.be" }, uri.Host) < 0))
            {
                this.StatusLabel.Text = "This is not a YouTube link.";
            }
            else
            {
                this.StatusLabel.Text = "Converting " + text + " ...";
                this.MainWebBrowser.Navigate(string.Format(SettingsAccess.Settings.ConverterUrl, Uri.EscapeDataString(text)));
            }
        }

        private void LogoPictureBox_Click(object sender, EventArgs e)
        {
            // Opens the same options dialog as the startup check, modally.
            MyProject.Forms.OptionsForm.ShowDialog();
        }

        private void FooterPictureBox_Click(object sender, EventArgs e)
        {
            // The donation page loads in the second browser, so the converter page in
            // MainWebBrowser is left as it is.
            this.SecondaryWebBrowser.Navigate(SettingsAccess.Settings.DonateUrl);
        }
    }
}
