/*
 * Holds one department-type row as fields behind get/set properties, with no checks. Its long
 * Sys_DeptType_id has the same name and type as the field Sys_Dept carries. IsCookDept, IsRevoked
 * and Sort are ints whose allowed values are not enforced here, and unset strings stay null.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// Sys_DeptType:实体类
    /// </summary>
    public class Sys_DeptType
    {
        public Sys_DeptType()
        { }
        #region Model
        private long _sys_depttype_id;
        private string _depttypename;
        private int _iscookdept;
        private int _isrevoked;
        private int _sort;
        private string _brief;
        public long Sys_DeptType_id
        {
            set { _sys_depttype_id = value; }
            get { return _sys_depttype_id; }
        }
        public string DeptTypeName
        {
            set { _depttypename = value; }
            get { return _depttypename; }
        }
        public int IsCookDept
        {
            set { _iscookdept = value; }
            get { return _iscookdept; }
        }
        public int IsRevoked
        {
            set { _isrevoked = value; }
            get { return _isrevoked; }
        }
        public int Sort
        {
            set { _sort = value; }
            get { return _sort; }
        }
        public string Brief
        {
            set { _brief = value; }
            get { return _brief; }
        }
        #endregion Model
    }
}
