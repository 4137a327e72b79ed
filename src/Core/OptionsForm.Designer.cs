using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Core
{
    public partial class OptionsForm
    {
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.components = new Container();
            this.InputTextBox = new TextBox();
            this.OptionCheckBox = new CheckBox();
            this.PrimaryPictureBox = new PictureBox();
            this.SecondaryPictureBox = new PictureBox();
            ((ISupportInitialize) this.PrimaryPictureBox).BeginInit();
            ((ISupportInitialize) this.SecondaryPictureBox).BeginInit();
            this.SuspendLayout();
            this.InputTextBox.Location = new Point(12, 12);
            this.InputTextBox.Multiline = true;
            this.InputTextBox.Name = "InputTextBox";
            this.InputTextBox.ReadOnly = true;
            this.InputTextBox.ScrollBars = ScrollBars.Vertical;
            this.InputTextBox.TabStop = false;
            this.InputTextBox.Size = new Size(376, 200);
            this.InputTextBox.Text = "Copy the link of a YouTube video and paste it into the box of the main window.\r\n\r\nThe program checks the link and opens the converter page for it, where the MP3 file is made.\r\n\r\nClick the logo at the top to see this window again.";
            this.OptionCheckBox.BackColor = Color.Transparent;
            this.OptionCheckBox.Location = new Point(12, 224);
            this.OptionCheckBox.Name = "OptionCheckBox";
            this.OptionCheckBox.Size = new Size(200, 20);
            this.OptionCheckBox.Text = "Show at start-up";
            this.PrimaryPictureBox.BackColor = SystemColors.ControlDark;
            this.PrimaryPictureBox.Cursor = Cursors.Hand;
            this.PrimaryPictureBox.Location = new Point(228, 256);
            this.PrimaryPictureBox.Name = "PrimaryPictureBox";
            this.PrimaryPictureBox.Size = new Size(76, 32);
            this.SecondaryPictureBox.BackColor = SystemColors.ControlDark;
            this.SecondaryPictureBox.Cursor = Cursors.Hand;
            this.SecondaryPictureBox.Location = new Point(312, 256);
            this.SecondaryPictureBox.Name = "SecondaryPictureBox";
            this.SecondaryPictureBox.Size = new Size(76, 32);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackgroundImage = ProjectResources.ytmconverterinformationbackgroundimage;
            this.ClientSize = new Size(400, 300);
            this.Controls.Add(this.InputTextBox);
            this.Controls.Add(this.OptionCheckBox);
            this.Controls.Add(this.PrimaryPictureBox);
            this.Controls.Add(this.SecondaryPictureBox);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Information";
            ((ISupportInitialize) this.PrimaryPictureBox).EndInit();
            ((ISupportInitialize) this.SecondaryPictureBox).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
