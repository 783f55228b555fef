/*
 * Carries one row as six read-write properties over private fields, with no validation or logic.
 */
using System;

namespace TALSAVEL.Cater.Model
{
    public class LineTable
    {
    
        public long LineTable_id
        {
            get { return _linetable_id;}
            set { _linetable_id = value;}
        }
    
        public string Type
        {
            get { return _type;}
            set { _type = value;}
        }
        /// <summary>
        /// _linetable_id sits below the Type property, and each later field sits below the
        /// following property; declaration order does not change which field each property reads
        /// and writes.
        /// </summary>
        private long _linetable_id;
    
        public string LineTable_Name
        {
            get { return _linetable_name;}
            set { _linetable_name = value;}
        }
        private string _type;
    
        /// <summary>
        /// SerialID and Sort are plain ints starting at 0; nothing here keeps them unique or
        /// ordered.
        /// </summary>
        public int SerialID
        {
            get { return _serialid;}
            set { _serialid = value;}
        }
        private string _linetable_name;
    
        public int Sort
        {
            get { return _sort;}
            set { _sort = value;}
        }
        private int _serialid;
    
        public string Brief
        {
            get { return _brief;}
            set { _brief = value;}
        }
        private int _sort;
        private string _brief;
    
    
    }    
}
