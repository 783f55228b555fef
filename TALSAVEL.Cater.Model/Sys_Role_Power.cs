/*
 * Holds one row that pairs a role id and a menu id with a Power value, all stored unchanged
 * through get/set properties. Both ids are longs with the same names and type as Sys_Role_id and
 * Sys_Menu_id in V_SysRoleMenu. Power is an int whose values are not defined here.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// Sys_Role_Power:实体类
    /// </summary>
    public class Sys_Role_Power
    {
        public Sys_Role_Power()
        { }
        #region Model
        private long _sys_role_power_id;
        private long _sys_role_id;
        private long _sys_menu_id;
        private int _power;
        public long Sys_Role_Power_id
        {
            set { _sys_role_power_id = value; }
            get { return _sys_role_power_id; }
        }
        public long Sys_Role_id
        {
            set { _sys_role_id = value; }
            get { return _sys_role_id; }
        }
        public long Sys_Menu_id
        {
            set { _sys_menu_id = value; }
            get { return _sys_menu_id; }
        }
        public int Power
        {
            set { _power = value; }
            get { return _power; }
        }
        #endregion Model
    }
}
