using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace EAManager.WebServiceReference {
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "AccountInfo", Namespace = "http://schemas.datacontract.org/2004/07/WCFEAManagerInterfaces")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class AccountInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {

        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string Field_AccountCompany;

        private string Field_AccountServer;

        private int Field_AccountNumber;

        private string Field_AccountType;

        private string Field_AccountCurrency;

        private double Field_AccountLeverage;

        private double Field_AccountStopoutLevel;

        private double Field_AccountMargin;

        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData
        {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [DataMember(IsRequired = true)]
        public string AccountCompany {
            get {
                return this.Field_AccountCompany;
            }
            set {
                if ((object.ReferenceEquals(this.Field_AccountCompany, value) != true))
                {
                    this.Field_AccountCompany = value;
                    RaisePropertyChanged("AccountCompany");
                }
            }
        }

        [DataMember(IsRequired = true)]
        public string AccountServer {
            get {
                return this.Field_AccountServer;
            }
            set {
                if ((object.ReferenceEquals(this.Field_AccountServer, value) != true))
                {
                    this.Field_AccountServer = value;
                    RaisePropertyChanged("AccountServer");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 2)]
        public int AccountNumber {
            get {
                return this.Field_AccountNumber;
            }
            set {
                if ((this.Field_AccountNumber.Equals(value) != true))
                {
                    this.Field_AccountNumber = value;
                    RaisePropertyChanged("AccountNumber");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 3)]
        public string AccountType {
            get {
                return this.Field_AccountType;
            }
            set {
                if ((object.ReferenceEquals(this.Field_AccountType, value) != true))
                {
                    this.Field_AccountType = value;
                    RaisePropertyChanged("AccountType");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 4)]
        public string AccountCurrency {
            get {
                return this.Field_AccountCurrency;
            }
            set {
                if ((object.ReferenceEquals(this.Field_AccountCurrency, value) != true))
                {
                    this.Field_AccountCurrency = value;
                    RaisePropertyChanged("AccountCurrency");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 5)]
        public double AccountLeverage
        {
            get {
                return this.Field_AccountLeverage;
            }
            set {
                if ((this.Field_AccountLeverage.Equals(value) != true))
                {
                    this.Field_AccountLeverage = value;
                    RaisePropertyChanged("AccountLeverage");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 6)]
        public double AccountStopoutLevel {
            get {
                return this.Field_AccountStopoutLevel;
            }
            set {
                if ((this.Field_AccountStopoutLevel.Equals(value) != true))
                {
                    this.Field_AccountStopoutLevel = value;
                    RaisePropertyChanged("AccountStopoutLevel");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 7)]
        public double AccountMargin {
            get {
                return this.Field_AccountMargin;
            }
            set {
                if ((this.Field_AccountMargin.Equals(value) != true))
                {
                    this.Field_AccountMargin = value;
                    RaisePropertyChanged("AccountMargin");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "EAParameter", Namespace = "http://schemas.datacontract.org/2004/07/WCFEAManagerInterfaces")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class EAParameter : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string Field_ParamName;

        private string Field_ParamType;

        private string Field_ParamValue;

        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData
        {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [DataMember(IsRequired = true)]
        public string ParamName {
            get {
                return this.Field_ParamName;
            }
            set {
                if ((object.ReferenceEquals(this.Field_ParamName, value) != true))
                {
                    this.Field_ParamName = value;
                    RaisePropertyChanged("ParamName");
                }
            }
        }

        [DataMember(IsRequired = true)]
        public string ParamType
        {
            get {
                return this.Field_ParamType;
            }
            set {
                if ((object.ReferenceEquals(this.Field_ParamType, value) != true))
                {
                    this.Field_ParamType = value;
                    RaisePropertyChanged("ParamType");
                }
            }
        }

        [DataMember(IsRequired = true)]
        public string ParamValue {
            get {
                return this.Field_ParamValue;
            }
            set {
                if ((object.ReferenceEquals(this.Field_ParamValue, value) != true))
                {
                    this.Field_ParamValue = value;
                    RaisePropertyChanged("ParamValue");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [KnownType(typeof(DayStatistics160228))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "DayStatistics", Namespace = "http://schemas.datacontract.org/2004/07/WCFEAManagerInterfaces")]
    public partial class DayStatistics : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {

        [NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        private string Field_UserName;

        private string Field_EAName;

        private string Field_EAVersion;

        private string Field_EAParams;

        private int Field_Magic;

        private System.DateTime Field_TradeDate;

        private double Field_Pips;

        private System.DateTime Field_MaxProfitTime;

        private double Field_MaxProfit;

        private double Field_MinProfit;

        private double Field_VirtualMaxProfit;

        private double Field_VirtualMinProfit;

        private double Field_MaxDrawdown;

        [System.ComponentModel.BrowsableAttribute(false)]
        public ExtensionDataObject ExtensionData
        {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [DataMember(IsRequired = true)]
        public string UserName {
            get {
                return this.Field_UserName;
            }
            set {
                if ((object.ReferenceEquals(this.Field_UserName, value) != true))
                {
                    this.Field_UserName = value;
                    RaisePropertyChanged("UserName");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 1)]
        public string EAName {
            get {
                return this.Field_EAName;
            }
            set {
                if ((object.ReferenceEquals(this.Field_EAName, value) != true))
                {
                    this.Field_EAName = value;
                    RaisePropertyChanged("EAName");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 2)]
        public string EAVersion {
            get {
                return this.Field_EAVersion;
            }
            set {
                if ((object.ReferenceEquals(this.Field_EAVersion, value) != true))
                {
                    this.Field_EAVersion = value;
                    RaisePropertyChanged("EAVersion");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 3)]
        public string EAParams {
            get {
                return this.Field_EAParams;
            }
            set {
                if ((object.ReferenceEquals(this.Field_EAParams, value) != true))
                {
                    this.Field_EAParams = value;
                    RaisePropertyChanged("EAParams");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 4)]
        public int Magic {
            get {
                return this.Field_Magic;
            }
            set {
                if ((this.Field_Magic.Equals(value) != true))
                {
                    this.Field_Magic = value;
                    RaisePropertyChanged("Magic");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 5)]
        public System.DateTime TradeDate {
            get {
                return this.Field_TradeDate;
            }
            set {
                if ((this.Field_TradeDate.Equals(value) != true))
                {
                    this.Field_TradeDate = value;
                    RaisePropertyChanged("TradeDate");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 6)]
        public double Pips {
            get {
                return this.Field_Pips;
            }
            set {
                if ((this.Field_Pips.Equals(value) != true))
                {
                    this.Field_Pips = value;
                    RaisePropertyChanged("Pips");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 7)]
        public System.DateTime MaxProfitTime {
            get {
                return this.Field_MaxProfitTime;
            }
            set {
                if ((this.Field_MaxProfitTime.Equals(value) != true))
                {
                    this.Field_MaxProfitTime = value;
                    RaisePropertyChanged("MaxProfitTime");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 8)]
        public double MaxProfit {
            get {
                return this.Field_MaxProfit;
            }
            set {
                if ((this.Field_MaxProfit.Equals(value) != true))
                {
                    this.Field_MaxProfit = value;
                    RaisePropertyChanged("MaxProfit");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 9)]
        public double MinProfit {
            get {
                return this.Field_MinProfit;
            }
            set {
                if ((this.Field_MinProfit.Equals(value) != true))
                {
                    this.Field_MinProfit = value;
                    RaisePropertyChanged("MinProfit");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 10)]
        public double VirtualMaxProfit {
            get {
                return this.Field_VirtualMaxProfit;
            }
            set {
                if ((this.Field_VirtualMaxProfit.Equals(value) != true))
                {
                    this.Field_VirtualMaxProfit = value;
                    RaisePropertyChanged("VirtualMaxProfit");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 11)]
        public double VirtualMinProfit {
            get {
                return this.Field_VirtualMinProfit;
            }
            set {
                if ((this.Field_VirtualMinProfit.Equals(value) != true))
                {
                    this.Field_VirtualMinProfit = value;
                    RaisePropertyChanged("VirtualMinProfit");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 12)]
        public double MaxDrawdown {
            get {
                return this.Field_MaxDrawdown;
            }
            set {
                if ((this.Field_MaxDrawdown.Equals(value) != true))
                {
                    this.Field_MaxDrawdown = value;
                    RaisePropertyChanged("MaxDrawdown");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name = "DayStatistics160228", Namespace = "http://schemas.datacontract.org/2004/07/WCFEAManagerInterfaces")]
    public partial class DayStatistics160228 : DayStatistics {

        private int Field_OpenOrderCount;

        private int Field_ClosedOrderCount;

        private int Field_PendingOrderCount;

        [DataMember(IsRequired = true)]
        public int OpenOrderCount {
            get {
                return this.Field_OpenOrderCount;
            }
            set {
                if ((this.Field_OpenOrderCount.Equals(value) != true))
                {
                    this.Field_OpenOrderCount = value;
                    RaisePropertyChanged("OpenOrderCount");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 1)]
        public int ClosedOrderCount {
            get {
                return this.Field_ClosedOrderCount;
            }
            set {
                if ((this.Field_ClosedOrderCount.Equals(value) != true))
                {
                    this.Field_ClosedOrderCount = value;
                    RaisePropertyChanged("ClosedOrderCount");
                }
            }
        }

        [DataMember(IsRequired = true, Order = 2)]
        public int PendingOrderCount {
            get {
                return this.Field_PendingOrderCount;
            }
            set {
                if ((this.Field_PendingOrderCount.Equals(value) != true))
                {
                    this.Field_PendingOrderCount = value;
                    RaisePropertyChanged("PendingOrderCount");
                }
            }
        }
    }
}
