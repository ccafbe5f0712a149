using System.CodeDom.Compiler;
using System.Configuration;
using System.Runtime.CompilerServices;

namespace miteDex.Properties
{
  [CompilerGenerated]
  [GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "17.12.0.0")]
  internal sealed class Settings : ApplicationSettingsBase
  {
    public static Settings Default => defaultInstance;
    
    private static Settings defaultInstance = (Settings)SettingsBase.Synchronized(new Settings());
    
  }
}
