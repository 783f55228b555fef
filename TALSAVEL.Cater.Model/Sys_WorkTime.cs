/*
 * Holds a record with a string id, a name, start and end times as strings, an int tag and a
 * station id, each passed through its own private field unchanged.
 */
namespace TALSAVEL.Cater.Model
{
    public class Sys_WorkTime
    {
    
        public string Sys_WorkTime_id
        {
            get { return _sys_worktime_id;}
            set { _sys_worktime_id = value;}
        }
        private string _sys_worktime_id;
    
        public string WorkTimeName
        {
            get { return _worktimename;}
            set { _worktimename = value;}
        }
        private string _worktimename;
    
        /// <summary>
        /// STime and ETime are text, so nothing here parses them or checks that one precedes the
        /// other.
        /// </summary>
        public string STime
        {
            get { return _stime;}
            set { _stime = value;}
        }
        private string _stime;
    
        public string ETime
        {
            get { return _etime;}
            set { _etime = value;}
        }
        private string _etime;
    
        public int Tag
        {
            get { return _tag;}
            set { _tag = value;}
        }
        private int _tag;
    
        public string StationID
        {
            get { return _stationid;}
            set { _stationid = value;}
        }
        private string _stationid;
    

    }    
}
