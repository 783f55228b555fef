/*
 * Writes a minimal BaseConfig.xml under Config in the test output folder and runs the setup
 * action's Install with an empty state table. It then points XmlHelper at that file to check that
 * WindowsVersion and WindowsBits now match what SystemVersion reports.
 */
using System;
using System.Collections;
using System.IO;
using InstallAction;
using Xunit;

namespace TALSAVEL.Tests
{
    public class InstallerTests
    {
        /// <summary>The setup action, as installutil runs it, in the folder it is installed to.</summary>
        [Fact]
        public void InstallWritesWindowsVersionAndBits()
        {
            string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "BaseConfig.xml");
            Directory.CreateDirectory(Path.GetDirectoryName(config));
            File.WriteAllText(config, "<configuration><appSettings><add key=\"IsLogError\" value=\"True\" /></appSettings></configuration>");

            new InstallerAction().Install(new Hashtable());

            XmlHelper.xmlPath = config;
            Assert.Equal(SystemVersion.GetWindowsVersion.ToString(), XmlHelper.GetXmlValue("WindowsVersion"));
            Assert.Equal(SystemVersion.GetWindowsBits.ToString(), XmlHelper.GetXmlValue("WindowsBits"));
        }
    }
}
