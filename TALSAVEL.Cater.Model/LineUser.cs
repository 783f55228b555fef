/*
 * Holds one queue entry for diners waiting for a table: who to call, how many people, which queue,
 * its position and whether a table has been opened for it. Each value sits in a private field
 * behind a property that reads and writes it unchanged. The class therefore checks nothing and
 * fixes no format.
 */
using System;

namespace TALSAVEL.Cater.Model
{
    /// <summary>
    /// 排队
    /// </summary>
    public class LineUser
    {
        /// <summary>
        /// Stored exactly as given. The setter does not build or check the composite number the
        /// summary describes, so the caller assembles it.
        /// </summary>
        private string _LineUser_id;
        /// <summary>
        /// 排队编号（桌位+时间+顺序号）
        /// </summary>
        public string LineUser_id
        {
            get { return _LineUser_id; }
            set { _LineUser_id = value; }
        }
        /// <summary>
        /// 联系电话（加此字段实现电话精准查询）
        /// </summary>
        private string _Phone;
        /// <summary>
        /// Kept apart from the entry number, so a lookup can match on the phone alone.
        /// </summary>
        public string Phone
        {
            get { return _Phone; }
            set { _Phone = value; }
        }
        
        /// <summary>
        /// 人数
        /// </summary>
        private int _PeopleNum;
        public int PeopleNum
        {
            get { return _PeopleNum; }
            set { _PeopleNum = value; }
        }
        /// <summary>
        /// 排队类型
        /// </summary>
        private string _Type;
        public string Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private string _LineTable_Name;
        /// <summary>
        /// 排队名称
        /// </summary>
        public string LineTable_Name
        {
            get { return _LineTable_Name; }
            set { _LineTable_Name = value; }
        }
        /// <summary>
        /// 顺序号（移动端查询使用）
        /// </summary>
        private int _SerialID;
        /// <summary>
        /// Independent of LineUser_id: changing one does not update the other.
        /// </summary>
        public int SerialID
        {
            get { return _SerialID; }
            set { _SerialID = value; }
        }
        /// <summary>
        /// 创建时间
        /// </summary>
        private string _CreateTime;
        /// <summary>
        /// A plain string, so its format is whatever the writer supplied. Sorting or comparing it
        /// as text works only if that format allows it.
        /// </summary>
        public string CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }
        /// <summary>
        /// 是否开台
        /// </summary>
        private int _State;
        /// <summary>
        /// An int rather than a bool; a new object starts at 0 until set.
        /// </summary>
        public int State
        {
            get { return _State; }
            set { _State = value; }
        }
        private string _StationID;
        /// <summary>
        /// 所属字段
        /// </summary>
        public string StationID
        {
            get { return _StationID; }
            set { _StationID = value; }
        }
        /// <summary>
        /// A new object starts at 0, which the summary reads as not yet synchronised.
        /// </summary>
        private int _IsUpload;
        /// <summary>
        /// 开台后同步状态,0未同步
        /// </summary>
        public int IsUpload
        {
            get { return _IsUpload; }
            set { _IsUpload = value; }
        }
    }

}
