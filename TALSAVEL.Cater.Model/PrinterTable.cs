/*
 * Links a printer id, held as an int, to a table number held as a string, with plain pass-through
 * accessors and no check that either exists.
 */
namespace TALSAVEL.Cater.Model
{
    public class PrinterTable
    {
    
        public int PrinterID
        {
            get { return _printerid;}
            set { _printerid = value;}
        }
        private int _printerid;
    
        public string TableNO
        {
            get { return _tableno;}
            set { _tableno = value;}
        }
        private string _tableno;
    

    }    
}
