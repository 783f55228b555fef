using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ControlTALSAVEL;
using TALSAVEL.Cater.BaseClass;
using TALSAVEL.Cater.Model;
using TALSAVEL.Cater.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TALSAVEL.Tests
{
    /// <summary>Drives the back office as a user would: FormMain's menu, a screen's fields and buttons.</summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string Config = Path.Combine(Dir, "Config", "BaseConfig.xml");
        static readonly string Settings = File.ReadAllText(Config);

        /// <summary>Fresh settings and database (plus the test's rows), the user logged in with these roles, FormMain on FrmDefault.</summary>
        public static FormMain Login(string roles = "1", string sql = null)
        {
            File.WriteAllText(Config, Settings);
            TestDb.Reset();
            if (sql != null) Q(sql);
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            foreach (Type t in typeof(FormMain).Assembly.GetTypes().Where(t => typeof(UserControl).IsAssignableFrom(t)))
            {
                PropertyInfo p = t.GetProperty("Instance", BindingFlags.Public | BindingFlags.Static);
                if (p != null && p.CanWrite) p.SetValue(null, null, null);
            }
            BaseManager.UserID = "admin";
            BaseManager.UserRole = roles;
            BaseManager.StationID = "S1";
            FormMain.Instance = null;
            FormMain.LoadNewControl(FrmDefault.Instance);
            FormMain.Instance.Show();
            return FormMain.Instance;
        }

        public static IEnumerable<ToolStripMenuItem> Entries(ToolStripItemCollection items)
        {
            foreach (ToolStripMenuItem i in items.OfType<ToolStripMenuItem>())
            {
                if (i.Tag is V_SysRoleMenu && ((V_SysRoleMenu)i.Tag).Misleaf == 1) yield return i;
                foreach (ToolStripMenuItem c in Entries(i.DropDownItems)) yield return c;
            }
        }

        public static IEnumerable<ToolStripMenuItem> Entries()
        {
            return Entries(FormMain.Instance.MainMenuStrip.Items);
        }

        public static Control Body()
        {
            return FormMain.Instance.Controls.OfType<Panel>().Single().Controls[0];
        }

        /// <summary>Clicks the menu entry of this screen and returns the screen it loaded.</summary>
        public static Control Open(string murl)
        {
            Entries().First(i => ((V_SysRoleMenu)i.Tag).Murl == murl).PerformClick();
            Application.DoEvents();
            return Body();
        }

        public static T F<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static void Type(object o, string name, string text)
        {
            F<Control>(o, name).Text = text;
        }

        public static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", All).Invoke(c, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public static void Click(object o, string name)
        {
            Click(F<Control>(o, name));
        }

        /// <summary>Add, Edit, Del, OK or Cancel of the screen's button list.</summary>
        public static void Btn(object o, string list, string button)
        {
            Click((Control)typeof(TalsavelBtnList).GetField("btn_" + button).GetValue(F<TalsavelBtnList>(o, list)));
        }

        public static void Call(object o, string handler)
        {
            o.GetType().GetMethod(handler, All).Invoke(o, new object[] { null, null });
            Application.DoEvents();
        }

        /// <summary>Selects the grid row whose column holds this value.</summary>
        public static void Row(object o, string grid, string column, object value)
        {
            DataGridView g = F<DataGridView>(o, grid);
            DataGridViewRow r = g.Rows.Cast<DataGridViewRow>().First(x => Convert.ToString(x.Cells[column].Value) == Convert.ToString(value));
            g.ClearSelection();
            g.CurrentCell = r.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            r.Selected = true;
            Application.DoEvents();
        }

        /// <summary>Answers the next modal dialogs in turn (the confirm boxes the screens ask).</summary>
        public static void Answer(params Action<Form>[] steps)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(steps);
            Timer t = new Timer { Interval = 100 };
            Form last = null;
            t.Tick += delegate
            {
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x != last && x.Visible);
                if (f == null) return;
                last = f;
                if (queue.Count <= 1) t.Stop();
                queue.Dequeue()(f);
            };
            t.Start();
        }

        public static readonly Action<Form> Ok = f => f.DialogResult = DialogResult.OK;

        public static object Q(string sql, string db = null)
        {
            using (SQLiteConnection c = new SQLiteConnection("Data Source=" + (db ?? Path.Combine(Dir, "test.db3"))))
            {
                c.Open();
                SQLiteCommand cmd = c.CreateCommand();
                cmd.CommandText = sql;
                return cmd.ExecuteScalar();
            }
        }

        public static long N(string sql, string db = null)
        {
            return Convert.ToInt64(Q(sql, db));
        }
    }
}
