/*
 * Covers start-up, the bitmap resources and the default-form cache: Main shows the information
 * window before the main window when ShowInformation is set, and a default form is reused until it
 * is disposed.
 */
using System;
using System.Drawing;
using Xunit;

namespace Core
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTheInformationWindowThenMakesMyFormsMainFormTheMainWindow()
        {
            SettingsAccess.Settings.ShowInformation = true;
            MyProject.Forms.OptionsForm = null;
            MainForm main = MyProject.Forms.MainForm;
            OptionsForm options = MyProject.Forms.OptionsForm;
            bool optionsShown = false;
            // Each window closes as soon as it appears, so Main's message loop ends and the call
            // returns.
            options.Shown += (sender, e) => { optionsShown = true; options.Close(); };
            main.Shown += (sender, e) => main.Close();

            WindowsApplication.Main(new string[0]);

            Assert.True(optionsShown);
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void EveryResourceLoadsAsABitmap()
        {
            Bitmap[] images = { ProjectResources.dorbeza, ProjectResources.convertbackgroundimage, ProjectResources.donate, ProjectResources.info, ProjectResources.roundedtextboxbackgroundimage, ProjectResources.ytmconverterbackgroundimage, ProjectResources.ytmconverterinformationbackgroundimage };
            Assert.All(images, image => Assert.True(image.Width > 0));
        }

        [Fact]
        public void DefaultFormIsMadeOnceAndAnewAfterItIsDisposed()
        {
            MyProject.ProjectForms forms = new MyProject.ProjectForms();
            OptionsForm first = forms.OptionsForm;
            Assert.Same(first, forms.OptionsForm);

            first.Dispose();
            // Once disposed, the cached form is replaced on the next read.
            Assert.NotSame(first, forms.OptionsForm);

            forms.OptionsForm = null;
            Assert.Null(forms.OptionsFormInstance);
            // Assigning null disposes and clears a default form; assigning any other form throws
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => forms.MainForm = new MainForm());
        }
    }
}
