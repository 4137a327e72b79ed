/*
 * A modal options dialog whose check box edits the user-scoped ShowInformation setting, which
 * MainForm reads on load to decide whether to open this dialog. Load copies the stored value into
 * the check box. The primary picture writes it back and closes, while the secondary picture closes
 * without saving. The input text box cannot be used with the mouse: every mouse event on it clears
 * its selection and moves focus to the check box.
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
    public partial class OptionsForm : Form
    {
        /// <summary>
        /// Designer component container, released by Dispose when disposing.
        /// </summary>
        private IContainer components;
        [AccessedThroughProperty("InputTextBox")]
        private TextBox _InputTextBox;
        [AccessedThroughProperty("SecondaryPictureBox")]
        private PictureBox _SecondaryPictureBox;
        [AccessedThroughProperty("PrimaryPictureBox")]
        private PictureBox _PrimaryPictureBox;
        [AccessedThroughProperty("OptionCheckBox")]
        private CheckBox _OptionCheckBox;

        [DebuggerNonUserCode]
        public OptionsForm()
        {
            // Load is attached before the controls exist; OptionsForm_Load reads OptionCheckBox,
            // which InitializeComponent must have set by then.
            base.Load += new EventHandler(this.OptionsForm_Load);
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
                base.Dispose(disposing);
            }
        }

        internal virtual TextBox InputTextBox
        {
            [DebuggerNonUserCode]
            get => 
                this._InputTextBox;
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // New delegates compare equal to the ones added earlier for the same methods, so
                // the -= block detaches all nine from the previous text box before the new one is
                // wired.
                MouseEventHandler mouseClickHandler = new MouseEventHandler(this.InputTextBox_MouseClick);
                MouseEventHandler mouseDoubleClickHandler = new MouseEventHandler(this.InputTextBox_MouseDoubleClick);
                MouseEventHandler mouseDownHandler = new MouseEventHandler(this.InputTextBox_MouseDown);
                MouseEventHandler mouseMoveHandler = new MouseEventHandler(this.InputTextBox_MouseMove);
                MouseEventHandler mouseUpHandler = new MouseEventHandler(this.InputTextBox_MouseUp);
                MouseEventHandler mouseWheelHandler = new MouseEventHandler(this.InputTextBox_MouseWheel);
                EventHandler mouseEnterHandler = new EventHandler(this.InputTextBox_MouseEnter);
                EventHandler mouseHoverHandler = new EventHandler(this.InputTextBox_MouseHover);
                EventHandler mouseLeaveHandler = new EventHandler(this.InputTextBox_MouseLeave);
                if (this._InputTextBox != null)
                {
                    this._InputTextBox.MouseClick -= mouseClickHandler;
                    this._InputTextBox.MouseDoubleClick -= mouseDoubleClickHandler;
                    this._InputTextBox.MouseDown -= mouseDownHandler;
                    this._InputTextBox.MouseMove -= mouseMoveHandler;
                    this._InputTextBox.MouseUp -= mouseUpHandler;
                    this._InputTextBox.MouseWheel -= mouseWheelHandler;
                    this._InputTextBox.MouseEnter -= mouseEnterHandler;
                    this._InputTextBox.MouseHover -= mouseHoverHandler;
                    this._InputTextBox.MouseLeave -= mouseLeaveHandler;
                }
                this._InputTextBox = value;
                // All nine mouse events lead to LeaveInputTextBox. Keyboard events are not handled
                // here.
                if (this._InputTextBox != null)
                {
                    this._InputTextBox.MouseClick += mouseClickHandler;
                    this._InputTextBox.MouseDoubleClick += mouseDoubleClickHandler;
                    this._InputTextBox.MouseDown += mouseDownHandler;
                    this._InputTextBox.MouseMove += mouseMoveHandler;
                    this._InputTextBox.MouseUp += mouseUpHandler;
                    this._InputTextBox.MouseWheel += mouseWheelHandler;
                    this._InputTextBox.MouseEnter += mouseEnterHandler;
                    this._InputTextBox.MouseHover += mouseHoverHandler;
                    this._InputTextBox.MouseLeave += mouseLeaveHandler;
                }
            }
        }

        internal virtual PictureBox SecondaryPictureBox
        {
            [DebuggerNonUserCode]
            get => 
                this._SecondaryPictureBox;
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Click follows whichever PictureBox is assigned; assigning null only detaches it.
                EventHandler handler = new EventHandler(this.SecondaryPictureBox_Click);
                if (this._SecondaryPictureBox != null)
                {
                    this._SecondaryPictureBox.Click -= handler;
                }
                this._SecondaryPictureBox = value;
                if (this._SecondaryPictureBox != null)
                {
                    this._SecondaryPictureBox.Click += handler;
                }
            }
        }

        internal virtual PictureBox PrimaryPictureBox
        {
            [DebuggerNonUserCode]
            get => 
                this._PrimaryPictureBox;
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same Click rewiring for the primary picture, whose handler is the only path that
                // saves the check box.
                EventHandler handler = new EventHandler(this.PrimaryPictureBox_Click);
                if (this._PrimaryPictureBox != null)
                {
                    this._PrimaryPictureBox.Click -= handler;
                }
                this._PrimaryPictureBox = value;
                if (this._PrimaryPictureBox != null)
                {
                    this._PrimaryPictureBox.Click += handler;
                }
            }
        }

        internal virtual CheckBox OptionCheckBox
        {
            [DebuggerNonUserCode]
            get => 
                this._OptionCheckBox;
            [DebuggerNonUserCode, MethodImpl(MethodImplOptions.Synchronized)]
            set => 
                this._OptionCheckBox = value;
        }

        private void OptionsForm_Load(object sender, EventArgs e)
        {
            // Shows the stored value; the setting itself changes only in PrimaryPictureBox_Click.
            this.OptionCheckBox.Checked = SettingsAccess.Settings.ShowInformation;
        }

        private void PrimaryPictureBox_Click(object sender, EventArgs e)
        {
            // The setting is changed in memory here. WindowsApplication turns on
            // SaveMySettingsOnExit, so it is written out when the application shuts down.
            SettingsAccess.Settings.ShowInformation = this.OptionCheckBox.Checked;
            this.Close();
        }

        private void SecondaryPictureBox_Click(object sender, EventArgs e)
        {
            // Closes without touching ShowInformation, discarding any check box change.
            this.Close();
        }

        /// <summary>
        /// Shared by every mouse handler of the input box. Clearing the selection and then taking
        /// focus away means a click or drag leaves no highlighted text and no caret in the box.
        /// </summary>
        private void LeaveInputTextBox()
        {
            this.InputTextBox.SelectionLength = 0;
            this.OptionCheckBox.Focus();
        }

        private void InputTextBox_MouseClick(object sender, MouseEventArgs e)
        {
            this.LeaveInputTextBox();
        }

        private void InputTextBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.LeaveInputTextBox();
        }

        private void InputTextBox_MouseDown(object sender, MouseEventArgs e)
        {
            this.LeaveInputTextBox();
        }

        private void InputTextBox_MouseMove(object sender, MouseEventArgs e)
        {
            // MouseMove fires repeatedly while the pointer moves over the box, so this call runs
            // many times per pass; each call only resets the selection and focus.
            this.LeaveInputTextBox();
        }

        private void InputTextBox_MouseUp(object sender, MouseEventArgs e)
        {
            this.LeaveInputTextBox();
        }

        private void InputTextBox_MouseWheel(object sender, MouseEventArgs e)
        {
            this.LeaveInputTextBox();
        }

        private void InputTextBox_MouseEnter(object sender, EventArgs e)
        {
            // Runs as soon as the pointer enters, before any click, so focus leaves the box even
            // without a press.
            this.LeaveInputTextBox();
        }

        private void InputTextBox_MouseHover(object sender, EventArgs e)
        {
            this.LeaveInputTextBox();
        }

        private void InputTextBox_MouseLeave(object sender, EventArgs e)
        {
            // Also runs on exit, which repeats the reset one last time.
            this.LeaveInputTextBox();
        }
    }
}
