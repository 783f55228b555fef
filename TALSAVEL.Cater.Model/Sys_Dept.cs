/*
 * Holds one department row as fields behind get/set properties that store values unchanged.
 * Sys_DeptType_id has the same name and long type as Sys_DeptType.Sys_DeptType_id. Sort is a plain
 * int with no range enforced, and strings left unset stay null.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// Sys_Dept:实体类
    /// </summary>
    public class Sys_Dept
    {
        public Sys_Dept()
        { }
        #region Model
        private long _sys_dept_id;
        private string _deptno;
        private string _deptname;
        private long _sys_depttype_id;
        /// <summary>
        /// IsRevoked is an int, not a bool, so the class accepts any integer here.
        /// </summary>
        private int _isrevoked;
        private int _sort;
        private string _brief;
        public long Sys_Dept_id
        {
            set { _sys_dept_id = value; }
            get { return _sys_dept_id; }
        }
        public string DeptNo
        {
            set { _deptno = value; }
            get { return _deptno; }
        }
        public string DeptName
        {
            set { _deptname = value; }
            get { return _deptname; }
        }
        public long Sys_DeptType_id
        {
            set { _sys_depttype_id = value; }
            get { return _sys_depttype_id; }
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
