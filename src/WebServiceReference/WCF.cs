namespace EAManager.WebServiceReference {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class WCFEAManagerServiceClient : System.ServiceModel.ClientBase<EAManager.WebServiceReference.IWCFEAManagerService>, EAManager.WebServiceReference.IWCFEAManagerService {
        
        public WCFEAManagerServiceClient() {
        }
        
        public WCFEAManagerServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WCFEAManagerServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WCFEAManagerServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WCFEAManagerServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public void GetDummyInfo(EAManager.WebServiceReference.TradeStatistics _ts, EAManager.WebServiceReference.EAParameterCollection _pc, EAManager.WebServiceReference.AccountInfo _ai, EAManager.WebServiceReference.DayStatistics _ds, EAManager.WebServiceReference.DayStatistics160228 _ds160228, EAManager.WebServiceReference.OrderStatistics _os) {
            base.Channel.GetDummyInfo(_ts, _pc, _ai, _ds, _ds160228, _os);
        }
        
        public System.Collections.Generic.List<string> GetSymbolListEx() {
            return base.Channel.GetSymbolListEx();
        }
        
        public string GetUserNameEx(string _eData) {
            return base.Channel.GetUserNameEx(_eData);
        }
        
        public string SaveOrderListStatisticsEx(string _eData) {
            return base.Channel.SaveOrderListStatisticsEx(_eData);
        }
        
        public string SaveDayStatisticsEx(string _eData) {
            return base.Channel.SaveDayStatisticsEx(_eData);
        }
        
        public string SaveDayStatisticsEx160228(string _eData) {
            return base.Channel.SaveDayStatisticsEx160228(_eData);
        }
        
        public string CheckUserDatabaseConnectivityEx(System.Collections.Generic.Dictionary<string, string> _eeData) {
            return base.Channel.CheckUserDatabaseConnectivityEx(_eeData);
        }
        
        public bool UpdateUserNameDescriptionEx(System.Collections.Generic.Dictionary<string, string> _eData) {
            return base.Channel.UpdateUserNameDescriptionEx(_eData);
        }
        
        public string GetEAParameterCollectionEx(System.Collections.Generic.Dictionary<string, string> _eData) {
            return base.Channel.GetEAParameterCollectionEx(_eData);
        }
    }
}

namespace EAManager.WebServiceReference {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WebServiceReference.IWCFEAManagerService")]
    public interface IWCFEAManagerService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFEAManagerService/GetDummyInfo", ReplyAction="http://tempuri.org/IWCFEAManagerService/GetDummyInfoResponse")]
        void GetDummyInfo(EAManager.WebServiceReference.TradeStatistics _ts, EAManager.WebServiceReference.EAParameterCollection _pc, EAManager.WebServiceReference.AccountInfo _ai, EAManager.WebServiceReference.DayStatistics _ds, EAManager.WebServiceReference.DayStatistics160228 _ds160228, EAManager.WebServiceReference.OrderStatistics _os);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFEAManagerService/GetSymbolListEx", ReplyAction="http://tempuri.org/IWCFEAManagerService/GetSymbolListExResponse")]
        System.Collections.Generic.List<string> GetSymbolListEx();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFEAManagerService/GetUserNameEx", ReplyAction="http://tempuri.org/IWCFEAManagerService/GetUserNameExResponse")]
        string GetUserNameEx(string _eData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFEAManagerService/SaveOrderListStatisticsEx", ReplyAction="http://tempuri.org/IWCFEAManagerService/SaveOrderListStatisticsExResponse")]
        string SaveOrderListStatisticsEx(string _eData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFEAManagerService/SaveDayStatisticsEx", ReplyAction="http://tempuri.org/IWCFEAManagerService/SaveDayStatisticsExResponse")]
        string SaveDayStatisticsEx(string _eData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFEAManagerService/SaveDayStatisticsEx160228", ReplyAction="http://tempuri.org/IWCFEAManagerService/SaveDayStatisticsEx160228Response")]
        string SaveDayStatisticsEx160228(string _eData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFEAManagerService/CheckUserDatabaseConnectivityEx", ReplyAction="http://tempuri.org/IWCFEAManagerService/CheckUserDatabaseConnectivityExResponse")]
        string CheckUserDatabaseConnectivityEx(System.Collections.Generic.Dictionary<string, string> _eeData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFEAManagerService/UpdateUserNameDescriptionEx", ReplyAction="http://tempuri.org/IWCFEAManagerService/UpdateUserNameDescriptionExResponse")]
        bool UpdateUserNameDescriptionEx(System.Collections.Generic.Dictionary<string, string> _eData);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWCFEAManagerService/GetEAParameterCollectionEx", ReplyAction="http://tempuri.org/IWCFEAManagerService/GetEAParameterCollectionExResponse")]
        string GetEAParameterCollectionEx(System.Collections.Generic.Dictionary<string, string> _eData);
    }
}
