/*
 * Checks the information window: the secondary picture closes without saving, the primary one
 * stores the check box's state in ShowInformation before closing, and releasing the mouse over the
 * text clears any selection and hands focus to the check box.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Core
{
    public class OptionsFormTests
    {
        private static OptionsForm OpenOptionsForm()
        {
            // Starting from true shows that the form ticks its box from the setting when it loads.
            SettingsAccess.Settings.ShowInformation = true;
            OptionsForm form = new OptionsForm();
            form.Show();
            return form;
        }

        [Fact]
        public void OkStoresTheUntickedBoxAndCancelStoresNothing()
        {
            OptionsForm form = OpenOptionsForm();
            Assert.True(form.OptionCheckBox.Checked);
            form.OptionCheckBox.Checked = false;
            Events.Raise(form.SecondaryPictureBox, "OnClick", EventArgs.Empty);
            Assert.True(form.IsDisposed);
            // Still true, because the secondary picture discards the unticked box.
            Assert.True(SettingsAccess.Settings.ShowInformation);

            form = OpenOptionsForm();
            form.OptionCheckBox.Checked = false;
            Events.Raise(form.PrimaryPictureBox, "OnClick", EventArgs.Empty);
            Assert.True(form.IsDisposed);
            // The primary picture saved the unticked box as false.
            Assert.False(SettingsAccess.Settings.ShowInformation);
        }

        [Fact]
        public void MouseOnTheTextLeavesNoSelectionAndMovesTheFocusAway()
        {
            OptionsForm form = OpenOptionsForm();
            form.InputTextBox.Focus();
            form.InputTextBox.SelectAll();

            Events.Raise(form.InputTextBox, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));

            Assert.Equal(0, form.InputTextBox.SelectionLength);
            Assert.Same(form.OptionCheckBox, form.ActiveControl);
            form.Close();
        }
    }
}
