/*
 * Drives the main window through its default instance: loading fills the labels and starts the
 * update timer, each timer tick classifies the pasted link, and a logo click opens the information
 * window. Events.Raise calls the protected On-handlers directly, so no real timer interval or
 * mouse input is needed.
 */
using System;
using Xunit;

namespace Core
{
    public class MainFormTests
    {
        private static MainForm OpenMainForm()
        {
            // Clearing the setting keeps loading from opening the information window, which the
            // first test checks by finding no OptionsForm instance.
            SettingsAccess.Settings.ShowInformation = false;
            MyProject.Forms.OptionsForm = null;
            MainForm form = MyProject.Forms.MainForm;
            form.Show();
            return form;
        }

        [Fact]
        public void LoadShowsTheApplicationInfoAndStartsTheTimerWithoutTheInformationWindow()
        {
            MainForm form = OpenMainForm();

            Assert.Equal(MyProject.Application.Info.Version.ToString(), form.VersionLabel.Text);
            Assert.Equal(MyProject.Application.Info.Title, form.TitleLabel.Text);
            Assert.True(form.UpdateTimer.Enabled);
            Assert.Null(MyProject.Forms.OptionsFormInstance);
            form.Close();
        }

        [Fact]
        public void TickTellsAnEmptyBoxAForeignLinkAndAYouTubeLinkApartOncePerLink()
        {
            MainForm form = OpenMainForm();
            string[] links = { "  ", "https://example.com/watch?v=abc123", "youtube.com/watch?v=abc123", " https://youtu.be/abc123 " };
            string[] status = new string[links.Length];
            for (int i = 0; i < links.Length; i++)
            {
                form.UrlTextBox.Text = links[i];
                Events.Raise(form.UpdateTimer, "OnTick", EventArgs.Empty);
                status[i] = form.StatusLabel.Text;
            }

            // The scheme-less youtube.com link gets the same message as the foreign host, so
            // blank, rejected and accepted input give exactly three texts; the accepted link
            // appears trimmed.
            Assert.Equal(status[1], status[2]);
            Assert.Equal(3, new System.Collections.Generic.HashSet<string>(status).Count);
            Assert.Contains("https://youtu.be/abc123", status[3]);

            // Ticking again with an unchanged link leaves the emptied label alone, so each link is
            // reported once.
            form.StatusLabel.Text = "";
            form.UrlTextBox.Text = "https://youtu.be/abc123";
            Events.Raise(form.UpdateTimer, "OnTick", EventArgs.Empty);
            Assert.Equal("", form.StatusLabel.Text);
            form.Close();
        }

        [Fact]
        public void LogoClickOpensTheInformationWindow()
        {
            MainForm form = OpenMainForm();
            OptionsForm options = MyProject.Forms.OptionsForm;
            bool shown = false;
            // Closing from Shown lets ShowDialog return, so the test can go on after recording
            // whether the window was modal.
            options.Shown += (sender, e) => { shown = options.Modal; options.Close(); };

            Events.Raise(form.LogoPictureBox, "OnClick", EventArgs.Empty);

            Assert.True(shown);
            form.Close();
        }
    }
}
