/*
 * Drives the client's start-up path: the settings file and its backup, the registration form and
 * the login form. xUnit builds a new instance for each test, so the constructor puts back the
 * settings text that was read once at class load, removes any backup and calls TestDb.Reset before
 * every test. The helpers use reflection to reach the forms' private controls, click handlers and
 * FrmSale's static instance. Test parallelization is turned off for the whole assembly because
 * every test shares one settings file, the forms' single instances and BaseManager's static
 * fields.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TALSAVEL.Tests
{
    /// <summary>The start of the client behind the licence check: settings file, registration form, login.</summary>
    public class StartTests
    {
        static readonly string Config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "BaseConfig.xml");
        static readonly string Backup = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "BaseConfig-bak.xml");
        /// <summary>
        /// Field initializers run before the static constructor, so this captures the file before
        /// any test changes it.
        /// </summary>
        static readonly string Settings = File.ReadAllText(Config);

        static StartTests()
        {
            // Any trailing '/' is trimmed first, so the path ends in exactly one '/'.
            BaseManager.rootPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
            LogErrorHelper.InitLogError();
        }

        public StartTests()
        {
            File.WriteAllText(Config, Settings);
            if (File.Exists(Backup)) File.Delete(Backup);
            TestDb.Reset();
        }

        /// <summary>
        /// Throws if the private field is not found, because GetField then returns null.
        /// </summary>
        static void Set(object form, string field, string text)
        {
            ((Control)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = text;
        }

        static void Click(object form, string handler)
        {
            // Passes a null sender and EventArgs.Empty, the same arguments a click would send,
            // without needing a message loop.
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        static bool SaleOpened()
        {
            Form sale = (Form)typeof(FrmSale).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // The sale form counts as open only when its instance exists and is visible.
            return sale != null && sale.Visible;
        }

        [Fact]
        public void MissingSettingsAreRestoredFromTheBackup()
        {
            File.Copy(Config, Backup);
            // Only the backup is left, so IsXmlNone has to fall back to it. Reading StationID as
            // "S1" afterwards shows the settings came back.
            File.Delete(Config);
            Assert.Equal(3, XmlHelper.IsXmlNone());
            Assert.Equal("S1", XmlHelper.GetXmlValue("StationID"));
        }

        [Fact]
        public void UnreadableSettingsWithoutBackupStopTheStart()
        {
            // The file exists but is not well-formed XML, and the constructor has already deleted
            // the backup.
            File.WriteAllText(Config, "<configuration><appSettings>");
            Assert.Equal(2, XmlHelper.IsXmlNone());
        }

        [Fact]
        public void RegistrationRefusesAWrongOrEmptyCode()
        {
            FrmInit init = FrmInit.Instance;
            init.UserNum = "0123456789ABCDEF01234567";
            init.Show();
            // Both an empty code and a wrong code must leave KeyCater and IsInitStation exactly as
            // they were.
            foreach (string code in new[] { "", "WRONGCODE" })
            {
                Set(init, "txt_RegCode", code);
                Click(init, "IBtn_RegOk_Click");
                Assert.Equal("9999", XmlHelper.GetXmlValue("KeyCater"));
                Assert.Equal("0", XmlHelper.GetXmlValue("IsInitStation"));
            }
        }

        [Fact]
        public void LoginRefusesEmptyNumberAndWrongPasswordThenOpensTheFrontDesk()
        {
            FrmLogin login = FrmLogin.Instance;
            login.Show();
            // Cleared first so that the Null check below proves neither failed attempt set UserID.
            BaseManager.UserID = null;
            Set(login, "txt_EmpNo", "");
            Set(login, "txt_EmpPwd", "admin");
            Click(login, "ImgBtn_Login_Click");
            Set(login, "txt_EmpNo", "admin");
            Set(login, "txt_EmpPwd", "wrong");
            Click(login, "ImgBtn_Login_Click");
            Assert.Null(BaseManager.UserID);
            Assert.False(SaleOpened());

            // Only the correct password both sets UserID and makes the sale form visible.
            Set(login, "txt_EmpPwd", "admin");
            Click(login, "ImgBtn_Login_Click");
            Assert.Equal("admin", BaseManager.UserID);
            Assert.Equal("S1", XmlHelper.GetXmlValue("StationID"));
            Assert.True(SaleOpened());
        }
    }
}
