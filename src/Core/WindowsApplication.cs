/*
 * Visual Basic application host that configures start-up and shutdown and supplies the entry
 * point.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace Core
{
    [EditorBrowsable(EditorBrowsableState.Never), GeneratedCode("MyTemplate", "10.0.0.0")]
    internal class WindowsApplication : WindowsFormsApplicationBase
    {
        [DebuggerStepThrough]
        public WindowsApplication() : base(AuthenticationMode.Windows)
        {
            // One process per launch, visual styles on, settings saved on shutdown, and the
            // application ends when MainForm closes, even if other forms are open.
            this.IsSingleInstance = false;
            this.EnableVisualStyles = true;
            this.SaveMySettingsOnExit = true;
            this.ShutdownStyle = ShutdownMode.AfterMainFormCloses;
        }

        [DebuggerStepThrough]
        protected override void OnCreateMainForm()
        {
            // MainForm is taken from the project's shared forms collection.
            this.MainForm = MyProject.Forms.MainForm;
        }

        [STAThread, DebuggerHidden]
        internal static void Main(string[] args)
        {
            // Hands control to the application framework, which builds MainForm and runs the
            // message loop.
            MyProject.Application.Run(args);
        }
    }
}
