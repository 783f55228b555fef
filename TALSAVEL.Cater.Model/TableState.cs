/*
 * Describes one table state a branch can show: its name, colour and picture, with a revoked flag
 * and display order. Its shape mirrors TableKind, with StateNo and StateName in place of KindNo
 * and KindName, plus StateColor. Every property passes its field through unchanged.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// 台位状态
    /// </summary>
    public class TableState 
    {
        private string _TableState_id;
        /// <summary>
        /// 状态编号
        /// </summary>
        public string TableState_id
        {
            get { return _TableState_id; }
            set { _TableState_id = value; }
        }
        
        /// <summary>
        /// A string despite being a sequence number, so "10" orders before "2" when compared as
        /// text.
        /// </summary>
        private string _StateNo;
        /// <summary>
        /// 状态序号
        /// </summary>
        public string StateNo
        {
            get { return _StateNo; }
            set { _StateNo = value; }
        }

        private string _StateName;
        /// <summary>
        /// 状态名称
        /// </summary>
        public string StateName
        {
            get { return _StateName; }
            set { _StateName = value; }
        }

        /// <summary>
        /// Kept as text; the colour format is not parsed or checked here.
        /// </summary>
        private string _StateColor;
        /// <summary>
        /// 状态颜色
        /// </summary>
        public string StateColor
        {
            get { return _StateColor; }
            set { _StateColor = value; }
        }

        private string _Picture;
        /// <summary>
        /// 状态图片
        /// </summary>
        public string Picture
        {
            get { return _Picture; }
            set { _Picture = value; }
        }

        private string _StationID;
        /// <summary>
        /// 所属分店
        /// </summary>
        public string StationID
        {
            get { return _StationID; }
            set { _StationID = value; }
        }

        /// <summary>
        /// The summary gives 0 and 1. A new object starts at 0, and any other int is accepted too.
        /// </summary>
        private int _IsRevoked;
        /// <summary>
        /// 撤销标志 0-未撤销，1-已撤销
        /// </summary>
        public int IsRevoked
        {
            get { return _IsRevoked; }
            set { _IsRevoked = value; }
        }

        /// <summary>
        /// Defaults to 0 when never set, so unset states tie with each other.
        /// </summary>
        private int _Sort;
        /// <summary>
        /// 显示顺序
        /// </summary>
        public int Sort
        {
            get { return _Sort; }
            set { _Sort = value; }
        }

        private string _Brief;
        /// <summary>
        /// 简  介
        /// </summary>
        public string Brief
        {
            get { return _Brief; }
            set { _Brief = value; }
        }

    }


}
