/*
 * Holds a role record as a long id and two strings through plain accessors that store and return
 * values unchanged, with no validation.
 */
namespace TALSAVEL.Cater.Model
{
    public class Sys_Role
    {
    
        public long Sys_Role_id
        {
            get { return _sys_role_id;}
            set { _sys_role_id = value;}
        }
        private long _sys_role_id;
    
        public string Rname
        {
            get { return _rname;}
            set { _rname = value;}
        }
        private string _rname;
    
        public string Rbrief
        {
            get { return _rbrief;}
            set { _rbrief = value;}
        }
        private string _rbrief;
    

    }    
}
