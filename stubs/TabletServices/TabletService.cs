// Stand-in for the two tablet services (Windows tablets: ITablet; iOS tablets: ITabletIOS), which
// are programs this project lacks. Only what the print service calls: it keeps the printer states
// and the sold-out food kinds it is sent (and prints them). The other iOS operations are not
// offered here.
using System;
using System.Configuration;
using System.Data;
using System.ServiceModel;
using TALSAVEL.CaterTabletWCFIOS;

namespace TabletServices
{
    /// <summary>The Windows tablet service's operations that the print service calls.</summary>
    [ServiceContract(Namespace = "http://TALSAVEL.CaterTabletWCF", Name = "ITablet")]
    public interface ITablet
    {
        [OperationContract]
        void WinSetPrintState(string printState);

        [OperationContract]
        void WinSetKCKZFoodKind(string FoodKinds);
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class TabletService : ITablet, ITabletIOS
    {
        /// <summary>What the Windows (Win*) and the iOS service last received.</summary>
        public static string WinPrintState, WinFoodKinds, PrintState, FoodKinds;

        static void Show(string what, string value)
        {
            Console.WriteLine("{0:s} {1} {2}", DateTime.Now, what, value);
        }

        public void WinSetPrintState(string printState) { Show("WinSetPrintState", WinPrintState = printState); }

        public void WinSetKCKZFoodKind(string FoodKinds) { Show("WinSetKCKZFoodKind", WinFoodKinds = FoodKinds); }

        public void SetPrintState(string printState) { Show("SetPrintState", PrintState = printState); }

        public void SetKCKZFoodKind(string FoodKinds) { Show("SetKCKZFoodKind", TabletService.FoodKinds = FoodKinds); }

        public string[] IsPalmReg() { throw new NotSupportedException(); }
        public bool PalmReg(string JsonInfo) { throw new NotSupportedException(); }
        public DataTable CheckLogin(string JsonInfo) { throw new NotSupportedException(); }
        public string RescourceURL() { throw new NotSupportedException(); }
        public DataTable GetOrderFoodByTabId(string TableID) { throw new NotSupportedException(); }
        public string SendOrderFood(string JsonInfo) { throw new NotSupportedException(); }
        public string CancelOrderFood(string JsonInfo) { throw new NotSupportedException(); }
        public DataTable GetTableList() { throw new NotSupportedException(); }
        public string PrintMoment(string JsonInfo) { throw new NotSupportedException(); }

        /// <summary>Hosts each contract (SOAP 1.1 over HTTP) at its address.</summary>
        public static ServiceHost[] Open(string tabletWCF, string tabletWCFIOS)
        {
            TabletService service = new TabletService();
            ServiceHost win = new ServiceHost(service), ios = new ServiceHost(service);
            win.AddServiceEndpoint(typeof(ITablet), new BasicHttpBinding(), tabletWCF);
            ios.AddServiceEndpoint(typeof(ITabletIOS), new BasicHttpBinding(), tabletWCFIOS);
            win.Open();
            ios.Open();
            return new[] { win, ios };
        }

        static void Main()
        {
            foreach (ServiceHost host in Open(ConfigurationManager.AppSettings["TabletWCF"], ConfigurationManager.AppSettings["TabletWCFIOS"]))
                Console.WriteLine("TabletServices listening on {0}", host.Description.Endpoints[0].Address);
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite); // until stopped (Ctrl+C, kill)
        }
    }
}
