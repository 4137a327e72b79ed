/*
 * Gives code in the Core namespace short access to the shared MySettings.Default instance.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel.Design;
using System.Diagnostics;
using YTM_Converter.My;

namespace Core
{
    [DebuggerNonUserCode, StandardModule, HideModuleName]
    internal sealed class SettingsAccess
    {
        [HelpKeyword("My.Settings")]
        internal static MySettings Settings
        {
            get => 
                MySettings.Default;
        }
    }
}
