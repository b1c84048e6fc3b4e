namespace EAManager.WebServiceReference {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="TradeStatistics", Namespace="http://schemas.datacontract.org/2004/07/WCFEAManagerInterfaces")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class TradeStatistics : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string UserNameField;
        
        private string EANameField;
        
        private string EAVersionField;
        
        private string EAParamsField;
        
        private int MagicField;
        
        private System.Collections.Generic.List<EAManager.WebServiceReference.OrderStatistics> OrderListField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNameField, value) != true)) {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public string EAName {
            get {
                return this.EANameField;
            }
            set {
                if ((object.ReferenceEquals(this.EANameField, value) != true)) {
                    this.EANameField = value;
                    this.RaisePropertyChanged("EAName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public string EAVersion {
            get {
                return this.EAVersionField;
            }
            set {
                if ((object.ReferenceEquals(this.EAVersionField, value) != true)) {
                    this.EAVersionField = value;
                    this.RaisePropertyChanged("EAVersion");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public string EAParams {
            get {
                return this.EAParamsField;
            }
            set {
                if ((object.ReferenceEquals(this.EAParamsField, value) != true)) {
                    this.EAParamsField = value;
                    this.RaisePropertyChanged("EAParams");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public int Magic {
            get {
                return this.MagicField;
            }
            set {
                if ((this.MagicField.Equals(value) != true)) {
                    this.MagicField = value;
                    this.RaisePropertyChanged("Magic");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public System.Collections.Generic.List<EAManager.WebServiceReference.OrderStatistics> OrderList {
            get {
                return this.OrderListField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderListField, value) != true)) {
                    this.OrderListField = value;
                    this.RaisePropertyChanged("OrderList");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="EAParameterCollection", Namespace="http://schemas.datacontract.org/2004/07/WCFEAManagerInterfaces")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class EAParameterCollection : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string UserNameField;
        
        private string EANameField;
        
        private int MagicField;
        
        private bool IsParametersAssignedField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorMessageField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ErrorCodeField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.Generic.List<EAManager.WebServiceReference.EAParameter> EAParameterListField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UserName {
            get {
                return this.UserNameField;
            }
            set {
                if ((object.ReferenceEquals(this.UserNameField, value) != true)) {
                    this.UserNameField = value;
                    this.RaisePropertyChanged("UserName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=1)]
        public string EAName {
            get {
                return this.EANameField;
            }
            set {
                if ((object.ReferenceEquals(this.EANameField, value) != true)) {
                    this.EANameField = value;
                    this.RaisePropertyChanged("EAName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public int Magic {
            get {
                return this.MagicField;
            }
            set {
                if ((this.MagicField.Equals(value) != true)) {
                    this.MagicField = value;
                    this.RaisePropertyChanged("Magic");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public bool IsParametersAssigned {
            get {
                return this.IsParametersAssignedField;
            }
            set {
                if ((this.IsParametersAssignedField.Equals(value) != true)) {
                    this.IsParametersAssignedField = value;
                    this.RaisePropertyChanged("IsParametersAssigned");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=4)]
        public string ErrorMessage {
            get {
                return this.ErrorMessageField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorMessageField, value) != true)) {
                    this.ErrorMessageField = value;
                    this.RaisePropertyChanged("ErrorMessage");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=5)]
        public int ErrorCode {
            get {
                return this.ErrorCodeField;
            }
            set {
                if ((this.ErrorCodeField.Equals(value) != true)) {
                    this.ErrorCodeField = value;
                    this.RaisePropertyChanged("ErrorCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=6)]
        public System.Collections.Generic.List<EAManager.WebServiceReference.EAParameter> EAParameterList {
            get {
                return this.EAParameterListField;
            }
            set {
                if ((object.ReferenceEquals(this.EAParameterListField, value) != true)) {
                    this.EAParameterListField = value;
                    this.RaisePropertyChanged("EAParameterList");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Runtime.Serialization.DataContractAttribute(Name="OrderStatistics", Namespace="http://schemas.datacontract.org/2004/07/WCFEAManagerInterfaces")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class OrderStatistics : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private string OrderTypeField;
        
        private string TradeSymbolField;
        
        private int OrderNumberField;
        
        private System.DateTime OpenDateTimeField;
        
        private System.DateTime CloseDateTimeField;
        
        private double PipsField;
        
        private string OrderCommentField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string TradeNotesField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string OrderType {
            get {
                return this.OrderTypeField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderTypeField, value) != true)) {
                    this.OrderTypeField = value;
                    this.RaisePropertyChanged("OrderType");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TradeSymbol {
            get {
                return this.TradeSymbolField;
            }
            set {
                if ((object.ReferenceEquals(this.TradeSymbolField, value) != true)) {
                    this.TradeSymbolField = value;
                    this.RaisePropertyChanged("TradeSymbol");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=2)]
        public int OrderNumber {
            get {
                return this.OrderNumberField;
            }
            set {
                if ((this.OrderNumberField.Equals(value) != true)) {
                    this.OrderNumberField = value;
                    this.RaisePropertyChanged("OrderNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=3)]
        public System.DateTime OpenDateTime {
            get {
                return this.OpenDateTimeField;
            }
            set {
                if ((this.OpenDateTimeField.Equals(value) != true)) {
                    this.OpenDateTimeField = value;
                    this.RaisePropertyChanged("OpenDateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=4)]
        public System.DateTime CloseDateTime {
            get {
                return this.CloseDateTimeField;
            }
            set {
                if ((this.CloseDateTimeField.Equals(value) != true)) {
                    this.CloseDateTimeField = value;
                    this.RaisePropertyChanged("CloseDateTime");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=5)]
        public double Pips {
            get {
                return this.PipsField;
            }
            set {
                if ((this.PipsField.Equals(value) != true)) {
                    this.PipsField = value;
                    this.RaisePropertyChanged("Pips");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Order=6)]
        public string OrderComment {
            get {
                return this.OrderCommentField;
            }
            set {
                if ((object.ReferenceEquals(this.OrderCommentField, value) != true)) {
                    this.OrderCommentField = value;
                    this.RaisePropertyChanged("OrderComment");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(Order=7)]
        public string TradeNotes {
            get {
                return this.TradeNotesField;
            }
            set {
                if ((object.ReferenceEquals(this.TradeNotesField, value) != true)) {
                    this.TradeNotesField = value;
                    this.RaisePropertyChanged("TradeNotes");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
