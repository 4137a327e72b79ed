using Core;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;

namespace YTM_Converter.My
{
    [EditorBrowsable(EditorBrowsableState.Advanced), GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed class MySettings : ApplicationSettingsBase
    {
        private static bool addedHandler;
        private static MySettings defaultInstance = (MySettings) SettingsBase.Synchronized(new MySettings());
        private static object addedHandlerLockObject = new object();

        [DebuggerNonUserCode]
        public MySettings()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced), DebuggerNonUserCode]
        private static void AutoSaveSettings(object sender, EventArgs e)
        {
            if (MyProject.Application.SaveMySettingsOnExit)
            {
                SettingsAccess.Settings.Save();
            }
        }

        public static MySettings Default
        {
            get
            {
                if (!addedHandler)
                {
                    lock (addedHandlerLockObject)
                    {
                        if (!addedHandler)
                        {
                            MyProject.Application.Shutdown += new ShutdownEventHandler(AutoSaveSettings);
                            addedHandler = true;
                        }
                    }
                }
                return defaultInstance;
            }
        }

        [UserScopedSetting, DebuggerNonUserCode, DefaultSettingValue("True")]
        public bool ShowInformation
        {
            get => 
                Conversions.ToBoolean(this["ShowInformation"]);
            set
            {
                this["ShowInformation"] = value;
            }
        }

        [ApplicationScopedSetting, DebuggerNonUserCode, DefaultSettingValue("http://localhost:8790/convert?url={0}")]
        public string ConverterUrl
        {
            get => 
                Conversions.ToString(this["ConverterUrl"]);
        }

        [ApplicationScopedSetting, DebuggerNonUserCode, DefaultSettingValue("http://localhost:8790/donate")]
        public string DonateUrl
        {
            get => 
                Conversions.ToString(this["DonateUrl"]);
        }
    }
}
