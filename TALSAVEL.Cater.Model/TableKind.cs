/*
 * Describes one kind of table for a branch: an id, a short number, a display name, a picture
 * reference, a revoked flag, a display order and a brief. Fields are passed through unchanged. The
 * id and short number are separate strings, and nothing keeps them in step.
 */
namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// 台位种类对象
    /// </summary>
    public class TableKind 
    {
        private string _TableKind_id;
        /// <summary>
        /// 种类编号
        /// </summary>
        public string TableKind_id
        {
            get { return _TableKind_id; }
            set { _TableKind_id = value; }
        }

        private string _KindNo;
        /// <summary>
        /// 短编号
        /// </summary>
        public string KindNo
        {
            get { return _KindNo; }
            set { _KindNo = value; }
        }

        private string _KindName;
        /// <summary>
        /// 种类名称
        /// </summary>
        public string KindName
        {
            get { return _KindName; }
            set { _KindName = value; }
        }

        /// <summary>
        /// Only text is held here; the picture itself is not loaded by this class.
        /// </summary>
        private string _Picture;
        /// <summary>
        /// 种类图片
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
        /// The summary gives 0 and 1. A new object starts at 0, meaning not revoked, and any other
        /// int is accepted too.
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
        /// Defaults to 0 when never set, so unset kinds tie with each other.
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
