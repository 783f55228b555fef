/*
 * Holds one flat row that puts the role fields Sys_Role_id and Power beside Sys_Menu_id and the
 * M-prefixed menu fields. Every property stores and returns its value unchanged. Mparent has the
 * same long type as Sys_Menu_id, so the two compare without conversion. Msort is an int with no
 * enforced range, and unset strings stay null.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// V_SysRoleMenu:实体类
    /// </summary>
    public class V_SysRoleMenu
    {
        public V_SysRoleMenu()
        { }
        #region Model
        private long _sys_role_id;
        private int _power;
        private long _sys_menu_id;
        private string _mname;
        private string _mpic;
        private string _mshortcut;
        private string _murl;
        private string _mtarget;
        private int _msort;
        /// <summary>
        /// Misleaf is an int rather than a bool, so any integer value is accepted.
        /// </summary>
        private int _misleaf;
        private long _mparent;
        public long Sys_Role_id
        {
            set { _sys_role_id = value; }
            get { return _sys_role_id; }
        }
        public int Power
        {
            set { _power = value; }
            get { return _power; }
        }
        public long Sys_Menu_id
        {
            set { _sys_menu_id = value; }
            get { return _sys_menu_id; }
        }
        public string Mname
        {
            set { _mname = value; }
            get { return _mname; }
        }
        public string Mpic
        {
            set { _mpic = value; }
            get { return _mpic; }
        }
        public string MShortcut
        {
            set { _mshortcut = value; }
            get { return _mshortcut; }
        }
        public string Murl
        {
            set { _murl = value; }
            get { return _murl; }
        }
        public string Mtarget
        {
            set { _mtarget = value; }
            get { return _mtarget; }
        }
        public int Msort
        {
            set { _msort = value; }
            get { return _msort; }
        }
        public int Misleaf
        {
            set { _misleaf = value; }
            get { return _misleaf; }
        }
        public long Mparent
        {
            set { _mparent = value; }
            get { return _mparent; }
        }
        #endregion Model
    }
}
