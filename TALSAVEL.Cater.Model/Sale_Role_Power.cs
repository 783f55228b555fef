/*
 * Grants one role a power value for one named UI control, keyed by a long id that the summary says
 * is shared with the Sys_Access table. Both control names are free strings and Power is a plain
 * int. Nothing here enforces a range or a match to real controls.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// 服务角色功能权限—点餐品牌用户普通功能权限表
    /// </summary>
    public class Sale_Role_Power 
    {
        private long _Sale_Role_Power_id;
        /// <summary>
        /// 同时也是Sys_Access表ID
        /// </summary>
        public long Sale_Role_Power_id
        {
            get { return _Sale_Role_Power_id; }
            set { _Sale_Role_Power_id = value; }
        }

        private long _Sys_Role_id;
        /// <summary>
        /// 所属角色ID
        /// </summary>
        public long Sys_Role_id
        {
            get { return _Sys_Role_id; }
            set { _Sys_Role_id = value; }
        }

        private string _UCName;
        /// <summary>
        /// UC名称
        /// </summary>
        public string UCName
        {
            get { return _UCName; }
            set { _UCName = value; }
        }

        private string _UCControlName;
        /// <summary>
        /// UC控制变量名
        /// </summary>
        public string UCControlName
        {
            get { return _UCControlName; }
            set { _UCControlName = value; }
        }

        /// <summary>
        /// An int whose meaning is not fixed in this class; a new object starts at 0.
        /// </summary>
        private int _Power;
        /// <summary>
        /// 功能权限
        /// </summary>
        public int Power
        {
            get { return _Power; }
            set { _Power = value; }
        }
    }
}
