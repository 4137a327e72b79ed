using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Core
{
    [GeneratedCode("MyTemplate", "10.0.0.0"), HideModuleName, StandardModule]
    internal sealed partial class MyProject
    {
        private static readonly ThreadSafeProvider<MyComputer> computerProvider = new ThreadSafeProvider<MyComputer>();
        private static readonly ThreadSafeProvider<WindowsApplication> applicationProvider = new ThreadSafeProvider<WindowsApplication>();
        private static readonly ThreadSafeProvider<Microsoft.VisualBasic.ApplicationServices.User> userProvider = new ThreadSafeProvider<Microsoft.VisualBasic.ApplicationServices.User>();
        private static ThreadSafeProvider<ProjectForms> formsProvider = new ThreadSafeProvider<ProjectForms>();
        private static readonly ThreadSafeProvider<ProjectWebServices> webServicesProvider = new ThreadSafeProvider<ProjectWebServices>();

        [HelpKeyword("My.Computer")]
        internal static MyComputer Computer
        {
            [DebuggerHidden]
            get => 
                computerProvider.Instance;
        }

        [HelpKeyword("My.Application")]
        internal static WindowsApplication Application
        {
            [DebuggerHidden]
            get => 
                applicationProvider.Instance;
        }

        [HelpKeyword("My.User")]
        internal static Microsoft.VisualBasic.ApplicationServices.User User
        {
            [DebuggerHidden]
            get => 
                userProvider.Instance;
        }

        [HelpKeyword("My.Forms")]
        internal static ProjectForms Forms
        {
            [DebuggerHidden]
            get => 
                formsProvider.Instance;
        }

        [HelpKeyword("My.WebServices")]
        internal static ProjectWebServices WebServices
        {
            [DebuggerHidden]
            get => 
                webServicesProvider.Instance;
        }

        [EditorBrowsable(EditorBrowsableState.Never), MyGroupCollection("System.Windows.Forms.Form", "Create__Instance__", "Dispose__Instance__", "My.MyProject.Forms")]
        internal sealed partial class ProjectForms
        {
            public MainForm MainFormInstance;
            public OptionsForm OptionsFormInstance;
            [ThreadStatic]
            private static Hashtable formBeingCreated;

            [DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never)]
            public ProjectForms()
            {
            }

            public MainForm MainForm
            {
                [DebuggerNonUserCode]
                get
                {
                    this.MainFormInstance = Create__Instance__<MainForm>(this.MainFormInstance);
                    return this.MainFormInstance;
                }
                [DebuggerNonUserCode]
                set
                {
                    if (value != this.MainFormInstance)
                    {
                        if (value != null)
                        {
                            throw new ArgumentException(ResourceLoader.GetString(1));
                        }
                        this.Dispose__Instance__<MainForm>(ref this.MainFormInstance);
                    }
                }
            }

            public OptionsForm OptionsForm
            {
                [DebuggerNonUserCode]
                get
                {
                    this.OptionsFormInstance = Create__Instance__<OptionsForm>(this.OptionsFormInstance);
                    return this.OptionsFormInstance;
                }
                [DebuggerNonUserCode]
                set
                {
                    if (value != this.OptionsFormInstance)
                    {
                        if (value != null)
                        {
                            throw new ArgumentException(ResourceLoader.GetString(1));
                        }
                        this.Dispose__Instance__<OptionsForm>(ref this.OptionsFormInstance);
                    }
                }
            }

            [EditorBrowsable(EditorBrowsableState.Never)]
            public override bool Equals(object o) => 
                base.Equals(o);

            [EditorBrowsable(EditorBrowsableState.Never)]
            public override int GetHashCode() => 
                base.GetHashCode();

            [EditorBrowsable(EditorBrowsableState.Never)]
            public override string ToString() => 
                base.ToString();
        }

        [EditorBrowsable(EditorBrowsableState.Never), MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
        internal sealed class ProjectWebServices
        {
            [DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never)]
            public ProjectWebServices()
            {
            }

            [DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never)]
            public override bool Equals(object o) => 
                base.Equals(o);

            [EditorBrowsable(EditorBrowsableState.Never), DebuggerHidden]
            public override int GetHashCode() => 
                base.GetHashCode();

            [DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never)]
            public override string ToString() => 
                base.ToString();
        }

        [EditorBrowsable(EditorBrowsableState.Never), ComVisible(false)]
        internal sealed class ThreadSafeProvider<T0> where T0: new()
        {
            [ThreadStatic]
            private static T0 _Instance;

            [DebuggerHidden, EditorBrowsable(EditorBrowsableState.Never)]
            public ThreadSafeProvider()
            {
            }

            internal T0 Instance
            {
                [DebuggerHidden]
                get
                {
                    if (_Instance == null)
                    {
                        _Instance = Activator.CreateInstance<T0>();
                    }
                    return _Instance;
                }
            }
        }
    }
}
