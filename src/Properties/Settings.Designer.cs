using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace GittiGidiyorYorumSorgulama.Properties
{
    [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class Settings : ApplicationSettingsBase
    {

        private static Settings defaultInstance = ((Settings)(Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [ApplicationScopedSetting, DebuggerNonUserCode, DefaultSettingValue("http://www.gittigidiyor.com/")]
        public string SiteAdresi
        {
            get
            {
                return ((string)(this["SiteAdresi"]));
            }
        }

        [ApplicationScopedSetting, DebuggerNonUserCode, DefaultSettingValue("http://profil.gittigidiyor.com/")]
        public string ProfilAdresi
        {
            get
            {
                return ((string)(this["ProfilAdresi"]));
            }
        }
    }
}
