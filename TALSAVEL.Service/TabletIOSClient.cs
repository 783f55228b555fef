#pragma warning disable 1591

namespace TALSAVEL.Service
{
    /// <summary>
    /// IOS服务代理类
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class TabletIOSClient : System.ServiceModel.ClientBase<ITabletIOS>, ITabletIOS
    {
        
        public TabletIOSClient()
        {
        }
        
        public TabletIOSClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public TabletIOSClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public TabletIOSClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public TabletIOSClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TALSAVEL.Service.IsPalmRegResponse TALSAVEL.Service.ITabletIOS.IsPalmReg(TALSAVEL.Service.IsPalmRegRequest request)
        {
            return base.Channel.IsPalmReg(request);
        }
        
        public string[] IsPalmReg()
        {
            TALSAVEL.Service.IsPalmRegRequest inValue = new TALSAVEL.Service.IsPalmRegRequest();
            TALSAVEL.Service.IsPalmRegResponse retVal = ((TALSAVEL.Service.ITabletIOS)(this)).IsPalmReg(inValue);
            return retVal.IsPalmRegResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TALSAVEL.Service.PalmRegResponse TALSAVEL.Service.ITabletIOS.PalmReg(TALSAVEL.Service.PalmRegRequest request)
        {
            return base.Channel.PalmReg(request);
        }
        
        public bool PalmReg(string JsonInfo)
        {
            TALSAVEL.Service.PalmRegRequest inValue = new TALSAVEL.Service.PalmRegRequest();
            inValue.JsonInfo = JsonInfo;
            TALSAVEL.Service.PalmRegResponse retVal = ((TALSAVEL.Service.ITabletIOS)(this)).PalmReg(inValue);
            return retVal.PalmRegResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TALSAVEL.Service.CheckLoginResponse TALSAVEL.Service.ITabletIOS.CheckLogin(TALSAVEL.Service.CheckLoginRequest request)
        {
            return base.Channel.CheckLogin(request);
        }
        
        public System.Data.DataTable CheckLogin(string JsonInfo)
        {
            TALSAVEL.Service.CheckLoginRequest inValue = new TALSAVEL.Service.CheckLoginRequest();
            inValue.JsonInfo = JsonInfo;
            TALSAVEL.Service.CheckLoginResponse retVal = ((TALSAVEL.Service.ITabletIOS)(this)).CheckLogin(inValue);
            return retVal.CheckLoginResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TALSAVEL.Service.RescourceURLResponse TALSAVEL.Service.ITabletIOS.RescourceURL(TALSAVEL.Service.RescourceURLRequest request)
        {
            return base.Channel.RescourceURL(request);
        }
        
        public string RescourceURL()
        {
            TALSAVEL.Service.RescourceURLRequest inValue = new TALSAVEL.Service.RescourceURLRequest();
            TALSAVEL.Service.RescourceURLResponse retVal = ((TALSAVEL.Service.ITabletIOS)(this)).RescourceURL(inValue);
            return retVal.RescourceURLResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TALSAVEL.Service.GetOrderFoodByTabIdResponse TALSAVEL.Service.ITabletIOS.GetOrderFoodByTabId(TALSAVEL.Service.GetOrderFoodByTabIdRequest request)
        {
            return base.Channel.GetOrderFoodByTabId(request);
        }
        
        public System.Data.DataTable GetOrderFoodByTabId(string TableID)
        {
            TALSAVEL.Service.GetOrderFoodByTabIdRequest inValue = new TALSAVEL.Service.GetOrderFoodByTabIdRequest();
            inValue.TableID = TableID;
            TALSAVEL.Service.GetOrderFoodByTabIdResponse retVal = ((TALSAVEL.Service.ITabletIOS)(this)).GetOrderFoodByTabId(inValue);
            return retVal.GetOrderFoodByTabIdResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TALSAVEL.Service.SendOrderFoodResponse TALSAVEL.Service.ITabletIOS.SendOrderFood(TALSAVEL.Service.SendOrderFoodRequest request)
        {
            return base.Channel.SendOrderFood(request);
        }
        
        public string SendOrderFood(string JsonInfo)
        {
            TALSAVEL.Service.SendOrderFoodRequest inValue = new TALSAVEL.Service.SendOrderFoodRequest();
            inValue.JsonInfo = JsonInfo;
            TALSAVEL.Service.SendOrderFoodResponse retVal = ((TALSAVEL.Service.ITabletIOS)(this)).SendOrderFood(inValue);
            return retVal.SendOrderFoodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TALSAVEL.Service.CancelOrderFoodResponse TALSAVEL.Service.ITabletIOS.CancelOrderFood(TALSAVEL.Service.CancelOrderFoodRequest request)
        {
            return base.Channel.CancelOrderFood(request);
        }
        
        public string CancelOrderFood(string JsonInfo)
        {
            TALSAVEL.Service.CancelOrderFoodRequest inValue = new TALSAVEL.Service.CancelOrderFoodRequest();
            inValue.JsonInfo = JsonInfo;
            TALSAVEL.Service.CancelOrderFoodResponse retVal = ((TALSAVEL.Service.ITabletIOS)(this)).CancelOrderFood(inValue);
            return retVal.CancelOrderFoodResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TALSAVEL.Service.SetPrintStateResponse TALSAVEL.Service.ITabletIOS.SetPrintState(TALSAVEL.Service.SetPrintStateRequest request)
        {
            return base.Channel.SetPrintState(request);
        }
        
        public void SetPrintState(string printState)
        {
            TALSAVEL.Service.SetPrintStateRequest inValue = new TALSAVEL.Service.SetPrintStateRequest();
            inValue.printState = printState;
            TALSAVEL.Service.SetPrintStateResponse retVal = ((TALSAVEL.Service.ITabletIOS)(this)).SetPrintState(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TALSAVEL.Service.SetKCKZFoodKindResponse TALSAVEL.Service.ITabletIOS.SetKCKZFoodKind(TALSAVEL.Service.SetKCKZFoodKindRequest request)
        {
            return base.Channel.SetKCKZFoodKind(request);
        }
        
        public void SetKCKZFoodKind(string FoodKinds)
        {
            TALSAVEL.Service.SetKCKZFoodKindRequest inValue = new TALSAVEL.Service.SetKCKZFoodKindRequest();
            inValue.FoodKinds = FoodKinds;
            TALSAVEL.Service.SetKCKZFoodKindResponse retVal = ((TALSAVEL.Service.ITabletIOS)(this)).SetKCKZFoodKind(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TALSAVEL.Service.GetTableListResponse TALSAVEL.Service.ITabletIOS.GetTableList(TALSAVEL.Service.GetTableListRequest request)
        {
            return base.Channel.GetTableList(request);
        }
        
        public System.Data.DataTable GetTableList()
        {
            TALSAVEL.Service.GetTableListRequest inValue = new TALSAVEL.Service.GetTableListRequest();
            TALSAVEL.Service.GetTableListResponse retVal = ((TALSAVEL.Service.ITabletIOS)(this)).GetTableList(inValue);
            return retVal.GetTableListResult;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TALSAVEL.Service.PrintMomentResponse TALSAVEL.Service.ITabletIOS.PrintMoment(TALSAVEL.Service.PrintMomentRequest request)
        {
            return base.Channel.PrintMoment(request);
        }
        
        public string PrintMoment(string JsonInfo)
        {
            TALSAVEL.Service.PrintMomentRequest inValue = new TALSAVEL.Service.PrintMomentRequest();
            inValue.JsonInfo = JsonInfo;
            TALSAVEL.Service.PrintMomentResponse retVal = ((TALSAVEL.Service.ITabletIOS)(this)).PrintMoment(inValue);
            return retVal.PrintMomentResult;
        }
    }
}
#pragma warning restore 1591
