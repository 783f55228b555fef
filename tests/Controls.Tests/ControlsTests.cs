/*
 * Exercises the pager, the button list and the message box by clicking their own buttons, as a
 * user would. Dialog tests arm a WinForms timer through WhenModalOpen before the call that opens
 * the modal form, because that call blocks until a tick answers it. Find looks for a button by its
 * caption among a control's direct children. AllControls walks the whole tree when the target sits
 * deeper, as in the save dialog. Parallel runs are switched off for the assembly so the forms
 * share the UI thread in turn.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ControlTALSAVEL;
using Xunit;

// WinForms under Mono runs on one UI thread: the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TALSAVEL.Tests
{
    /// <summary>The controls the screens are made of, driven through their own buttons.</summary>
    public class ControlsTests
    {
        /// <summary>
        /// Only the direct children of parent are searched. First throws when no button has exactly
        /// that caption, so a changed caption fails the test here instead of clicking nothing.
        /// </summary>
        static Button Find(Control parent, string text)
        {
            return parent.Controls.OfType<Button>().First(b => b.Text == text);
        }

        /// <summary>Runs <paramref name="drive"/> on the open modal form once it is up.</summary>
        static void WhenModalOpen(Func<Form, bool> drive)
        {
            // The timer belongs to the test thread and ticks through its message loop, which keeps
            // running inside a modal ShowDialog; that is how drive gets to act while the blocking
            // call waits.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // OpenForms is copied with ToList because drive may close a form while the loop
                // runs. When drive returns false the timer keeps running and retries every 100 ms.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f.Modal && drive(f)) { timer.Stop(); return; }
            };
            timer.Start();
        }

        /// <summary>
        /// With PageSize 10 and 25 records there are 3 pages. Next goes from 1 to 2, last goes to
        /// 3, and a further next stays at 3. First returns to 1. Only the three clicks that moved
        /// the page raise OnPageChanged, so changed ends at 3, not 4.
        /// </summary>
        [Fact]
        public void PagerPagesWithinCountAndRaisesPageChanged()
        {
            TalsavelPager pager = new TalsavelPager { PageSize = 10 };
            int changed = 0;
            pager.OnPageChanged += delegate { changed++; };
            pager.DrawControl(25);
            Find(pager, "下一页").PerformClick();
            Assert.Equal(2, pager.PageIndex);
            Find(pager, "末页").PerformClick();
            Assert.Equal(3, pager.PageIndex);
            Find(pager, "下一页").PerformClick();
            Assert.Equal(3, pager.PageIndex);
            Find(pager, "首页").PerformClick();
            Assert.Equal(1, pager.PageIndex);
            Assert.Equal(3, changed);

            // An index of 0 is lifted to 1. Redrawing with 5 records, a single page, pulls an
            // index of 3 back to 1.
            pager.PageIndex = 0;
            Assert.Equal(1, pager.PageIndex);
            pager.PageIndex = 3;
            pager.DrawControl(5);
            Assert.Equal(1, pager.PageIndex);
        }

        /// <summary>
        /// Add enters a mode with OK and Cancel on and Edit and Del off, and Cancel returns to the
        /// browse mode. Edit turns off Add and Del. The raised string records the event order,
        /// AOCDE, so each click fires only its own event, once.
        /// </summary>
        [Fact]
        public void BtnListSwitchesModesAndRaisesEvents()
        {
            TalsavelBtnList list = new TalsavelBtnList();
            string raised = "";
            list.Add_Click += delegate { raised += "A"; };
            list.Edit_Click += delegate { raised += "E"; };
            list.Del_Click += delegate { raised += "D"; };
            list.OK_Click += delegate { raised += "O"; };
            list.Cancel_Click += delegate { raised += "C"; };
            Assert.False(list.OKEnabled);

            list.btn_Add.PerformClick();
            Assert.True(list.AddEnabled && list.OKEnabled && list.CancelEnabled);
            Assert.False(list.EditEnabled || list.DelEnabled);
            list.btn_OK.PerformClick();
            list.btn_Cancel.PerformClick();
            Assert.True(list.AddEnabled && list.EditEnabled && list.DelEnabled);
            Assert.False(list.OKEnabled || list.CancelEnabled);
            list.btn_Del.PerformClick();

            list.btn_Edit.PerformClick();
            Assert.False(list.AddEnabled || list.DelEnabled);
            Assert.True(list.EditEnabled && list.OKEnabled);
            Assert.Equal("AOCDE", raised);
        }

        /// <summary>
        /// The dialog runs for real. WhenModalOpen is armed before Show because Show does not
        /// return until a button on the modal form is clicked, and its result must match that
        /// button.
        /// </summary>
        [Theory]
        [InlineData("确定", DialogResult.OK)]
        [InlineData("取消", DialogResult.Cancel)]
        public void MsgBoxReturnsTheButtonPressed(string button, DialogResult expected)
        {
            WhenModalOpen(f => { Find(f, button).PerformClick(); return true; });
            Assert.Equal(expected, TalsavelMsgBox.Show(null, "确定删除？", "提示", TalsavelMsgBoxIcon.Question, TalsavelMsgBoxButtons.OKCancel));
        }

        /// <summary>
        /// The grid is bound only after the form is shown. The export goes through the real save
        /// dialog, whose file-name box is the editable ComboBox. The file must be tab-separated
        /// text: the column names first, then one line per row, even though the name ends in .xls.
        /// </summary>
        [Fact]
        public void BtnListExportWritesItsGridToAFile()
        {
            // A GUID in the name keeps each run's file apart in the shared temp folder.
            string file = Path.Combine(Path.GetTempPath(), "ctl_export_" + Guid.NewGuid().ToString("N") + ".xls");
            DataTable table = new DataTable();
            table.Columns.Add("区域");
            table.Columns.Add("编号");
            table.Rows.Add("大厅", "01");
            table.Rows.Add("包间", "02");
            using (Form form = new Form())
            {
                // With AllowUserToAddRows off, the grid holds exactly the two bound rows that the
                // assertion expects.
                TalsavelDgv dgv = new TalsavelDgv { AllowUserToAddRows = false };
                TalsavelBtnList list = new TalsavelBtnList { Dgv = dgv, lbl_text = "区域设置" };
                form.Controls.Add(dgv);
                form.Controls.Add(list);
                form.Show();
                dgv.DataSource = table;
                // The save dialog: type the file name and press its accept button.
                WhenModalOpen(f =>
                {
                    ComboBox name = AllControls(f).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                    // Returning false until both the box and the accept button exist keeps the
                    // timer ticking while the dialog is still being built.
                    if (name == null || f.AcceptButton == null) return false;
                    name.Text = file;
                    f.AcceptButton.PerformClick();
                    return true;
                });
                list.btn_Export.PerformClick();
            }
            // The file is deleted before the comparison, so a failing assertion still leaves no
            // file behind.
            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            Assert.Equal(new[] { "区域\t编号", "大厅\t01", "包间\t02" }, lines);
        }

        /// <summary>
        /// Depth first: each child is yielded, then all of its descendants, before the next
        /// sibling.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c)) yield return d;
            }
        }
    }
}
