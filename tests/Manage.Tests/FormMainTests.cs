/*
 * Checks the back-office main form: the menu built for a role, opening screens from it, saving the
 * skin choice, and the exit password prompt. Ui.Login returns the shown main form. Ui.Entries
 * gives the menu items, each tagged with its V_SysRoleMenu row, and Ui.Body gives the screen
 * currently shown.
 */
using System.Linq;
using System.Windows.Forms;
using ControlTALSAVEL;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.UI;
using Xunit;

namespace TALSAVEL.Tests
{
    /// <summary>FormMain: the menu is the Sys_Menu rows of the user's roles; an entry opens its screen.</summary>
    public class FormMainTests
    {
        [Fact]
        public void AdminMenuHoldsEveryScreenAndEachEntryOpensIt()
        {
            Ui.Login("1", DishAndDeviceTests.Kind);   // the picture screen lists the dishes of a category
            Assert.IsType<FrmDefault>(Ui.Body());
            var entries = Ui.Entries().ToList();
            Assert.Equal(26, entries.Count);
            foreach (ToolStripMenuItem item in entries)
            {
                string murl = ((V_SysRoleMenu)item.Tag).Murl;
                item.PerformClick();
                Application.DoEvents();
                Assert.Equal(murl, Ui.Body().GetType().Name);
            }
        }

        [Fact]
        public void RoleSeesOnlyItsEntriesAndPowerOpensThemReadOnly()
        {
            Ui.Login("2", "insert into Sys_Role values(2,'收银员','');insert into Sys_Role_Power(Sys_Role_id,Sys_Menu_id,Power) values(2,2,0),(2,7,1),(2,11,0)");
            Assert.Equal(new[] { "UCArea", "UCEmployee" }, Ui.Entries().Select(i => ((V_SysRoleMenu)i.Tag).Murl));
            Assert.False(Ui.F<TalsavelBtnList>(Ui.Open("UCArea"), "BtnAreaList").AddEnabled);
            Assert.True(Ui.F<TalsavelBtnList>(Ui.Open("UCEmployee"), "talsavelBtnList1").AddEnabled);
        }

        [Fact]
        public void SkinChoiceIsSavedAndBecomesTheBackground()
        {
            FormMain fm = Ui.Login();
            var before = fm.BackgroundImage;
            fm.MainMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "皮肤").PerformClick();
            Application.DoEvents();
            Ui.Click(Application.OpenForms.OfType<FrmSkin>().Single(), "talsavelImgBtn2");
            Assert.Equal("bg_02", TALSAVEL.Cater.BaseClass.XmlHelper.GetXmlValue("BgImg"));
            Assert.NotSame(before, fm.BackgroundImage);
        }

        [Fact]
        public void ExitAsksTheUsersPasswordAndAWrongOneKeepsTheBackOfficeOpen()
        {
            FormMain fm = Ui.Login();
            Ui.Answer(f => { ((FrmExit)f).Txt_PassWord.Text = "wrong"; f.DialogResult = DialogResult.OK; }, Ui.Ok);
            fm.Close();
            Assert.False(fm.IsDisposed);
            Assert.True(fm.Visible);
        }
    }
}
