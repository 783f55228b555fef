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
        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
        static readonly string Config = Path.Combine(Dir, "Config", "BaseConfig.xml");
        static readonly string Settings = File.ReadAllText(Config);

        static Ui()
        {
            BaseManager.rootPath = Dir;   // the program folder ends with a separator, as when the program runs
            LogActionHelper.InitLogAction();
        }

        /// <summary>Fresh settings and database (plus the test's rows), the user logged in with these roles, FormMain on FrmDefault.</summary>
        public static FormMain Login(string roles = "1", string sql = null)
        {
            if (pending != null) pending.Stop();
            File.WriteAllText(Config, Settings);
            TestDb.Reset();
            if (sql != null) TestDb.Value(sql);
            LogErrorHelper.Exit();
            LogErrorHelper.InitLogError();   // as the program starts (a restore closes it)
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
            foreach (Type t in typeof(FormMain).Assembly.GetTypes().Where(t => typeof(UserControl).IsAssignableFrom(t)))
            {
                PropertyInfo p = t.GetProperty("Instance", BindingFlags.Public | BindingFlags.Static);
                if (p != null && p.CanWrite) p.SetValue(null, null, null);
            }
            BaseManager.UserID = "admin";
            BaseManager.UserRole = roles;
            BaseManager.StationID = "S1";
            BaseManager.DaySTime = "06:00:00";
            FormMain.Instance = null;
            FormMain.LoadNewControl(FrmDefault.Instance);
            FormMain.Instance.Show();
            return FormMain.Instance;
        }

        public static IEnumerable<ToolStripMenuItem> Entries(ToolStripItemCollection items)
        {
            foreach (ToolStripMenuItem i in items.OfType<ToolStripMenuItem>().ToList())
            {
                if (i.Tag is V_SysRoleMenu && ((V_SysRoleMenu)i.Tag).Misleaf == 1) yield return i;
                foreach (ToolStripMenuItem c in Entries(i.DropDownItems).ToList()) yield return c;
            }
        }

        public static IEnumerable<ToolStripMenuItem> Entries() => Entries(FormMain.Instance.MainMenuStrip.Items);

        public static Control Body() => FormMain.Instance.Controls.OfType<Panel>().Single().Controls[0];

        /// <summary>Clicks the menu entry of this screen and returns the screen it loaded.</summary>
        public static Control Open(string murl)
        {
            Entries().First(i => ((V_SysRoleMenu)i.Tag).Murl == murl).PerformClick();
            Application.DoEvents();
            return Body();
        }

        public static T F<T>(object o, string name) => (T)o.GetType().GetField(name, All).GetValue(o);

        public static void Set(object o, string name, object value) => o.GetType().GetField(name, All).SetValue(o, value);

        /// <summary>Types into the named fields: name, text, name, text...</summary>
        public static void Type(object o, params string[] fields)
        {
            for (int i = 0; i < fields.Length; i += 2) F<Control>(o, fields[i]).Text = fields[i + 1];
        }

        public static void Click(Control c)
        {
            typeof(Control).GetMethod("OnClick", All).Invoke(c, new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public static void Click(object o, string name) => Click(F<Control>(o, name));

        /// <summary>Add, Edit, Del, OK or Cancel of the screen's button list.</summary>
        public static void Btn(object o, string list, string button) => Click(F<TalsavelBtnList>(o, list), "btn_" + button);

        /// <summary>Add or Edit on the button list, the fields typed, then OK.</summary>
        public static void Save(object o, string list, string mode, params string[] fields)
        {
            Btn(o, list, mode);
            Type(o, fields);
            Btn(o, list, "OK");
        }

        /// <summary>Delete on the button list, confirmed.</summary>
        public static void Del(object o, string list)
        {
            Answer(Ok);
            Btn(o, list, "Del");
        }

        public static void Pick(object o, string combo, int index) => F<ComboBox>(o, combo).SelectedIndex = index;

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

        static Timer pending;

        /// <summary>Answers the next modal dialogs in turn (the confirm boxes the screens ask).</summary>
        public static void Answer(params Action<Form>[] steps)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(steps);
            Timer t = pending = new Timer { Interval = 100 };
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


        public static long N(string sql, string db = null) => Convert.ToInt64(TestDb.Value(sql, db));
    }
}
