/*
 * Holds one area record as a plain property bag with no logic: each property stores and returns
 * its own field unchanged, and since the constructor assigns nothing, strings start null and ints
 * start 0.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// Sys_Area:实体类
    /// </summary>
    public class Sys_Area
    {
        public Sys_Area()
        { }
        #region Model
        private string _sys_area_id;
        private string _areaname;
        private int _sort;
        /// <summary>
        /// _isleaf is stored on its own and is not worked out from _areaparent or from any other
        /// area, so callers must keep the two in step themselves.
        /// </summary>
        private int _isleaf;
        private int _isrevoked;
        /// <summary>
        /// _areaparent is a string of the same type as _sys_area_id; nothing here checks the value
        /// against any existing area id or against this record's own id.
        /// </summary>
        private string _areaparent;
        public string Sys_Area_id
        {
            set { _sys_area_id = value; }
            get { return _sys_area_id; }
        }
        public string AreaName
        {
            set { _areaname = value; }
            get { return _areaname; }
        }
        public int Sort
        {
            set { _sort = value; }
            get { return _sort; }
        }
        public int Isleaf
        {
            set { _isleaf = value; }
            get { return _isleaf; }
        }
        public int IsRevoked
        {
            set { _isrevoked = value; }
            get { return _isrevoked; }
        }
        public string AreaParent
        {
            set { _areaparent = value; }
            get { return _areaparent; }
        }
        #endregion Model

    }
}
