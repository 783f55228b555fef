/*
 * An installer step that finds its own assembly's folder, points XmlHelper at
 * Config\BaseConfig.xml there, and writes the machine's Windows version and bitness as text.
 */
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;

namespace InstallAction
{
    /// <summary>
    /// 安装自定义操作: 安装时把本机系统版本和位数写入程序目录的 Config\BaseConfig.xml
    /// (客户端和升级程序读取的 WindowsVersion、WindowsBits)
    /// </summary>
    [RunInstaller(true)]
    public class InstallerAction : Installer
    {
        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);
            // 本程序集安装在程序目录下 (Mono 的 installutil 不设置 Context)
            string targetDir = Path.GetDirectoryName(GetType().Assembly.Location);
            // xmlPath is a static field on XmlHelper, so it is set before the two writes that use
            // it.
            XmlHelper.xmlPath = Path.Combine(targetDir, "Config", "BaseConfig.xml");
            XmlHelper.SetXmlValue("WindowsVersion", SystemVersion.GetWindowsVersion.ToString());
            XmlHelper.SetXmlValue("WindowsBits", SystemVersion.GetWindowsBits.ToString());
        }
    }
}
