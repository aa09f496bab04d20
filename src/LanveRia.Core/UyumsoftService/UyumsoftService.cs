namespace UyumsoftService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="UyumsoftService.IIntegration")]
    public interface IIntegration {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/GetInboxInvoiceList", ReplyAction="http://tempuri.org/IIntegration/GetInboxInvoiceListResponse")]
        System.Threading.Tasks.Task<UyumsoftService.InboxInvoiceListResponse> GetInboxInvoiceListAsync(UyumsoftService.InboxInvoiceListQueryModel query);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/GetOutboxInvoiceList", ReplyAction="http://tempuri.org/IIntegration/GetOutboxInvoiceListResponse")]
        System.Threading.Tasks.Task<UyumsoftService.OutboxInvoiceListResponse> GetOutboxInvoiceListAsync(UyumsoftService.OutboxInvoiceListQueryModel query);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/GetInboxInvoiceData", ReplyAction="http://tempuri.org/IIntegration/GetInboxInvoiceDataResponse")]
        System.Threading.Tasks.Task<UyumsoftService.InvoiceDataResponse> GetInboxInvoiceDataAsync(string invoiceId);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IIntegration/GetOutboxInvoiceData", ReplyAction="http://tempuri.org/IIntegration/GetOutboxInvoiceDataResponse")]
        System.Threading.Tasks.Task<UyumsoftService.InvoiceDataResponse> GetOutboxInvoiceDataAsync(string invoiceId);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    public class IntegrationClient : System.ServiceModel.ClientBase<UyumsoftService.IIntegration>, UyumsoftService.IIntegration {
        
        public IntegrationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Threading.Tasks.Task<UyumsoftService.InboxInvoiceListResponse> GetInboxInvoiceListAsync(UyumsoftService.InboxInvoiceListQueryModel query) {
            return base.Channel.GetInboxInvoiceListAsync(query);
        }
        
        public System.Threading.Tasks.Task<UyumsoftService.OutboxInvoiceListResponse> GetOutboxInvoiceListAsync(UyumsoftService.OutboxInvoiceListQueryModel query) {
            return base.Channel.GetOutboxInvoiceListAsync(query);
        }
        
        public System.Threading.Tasks.Task<UyumsoftService.InvoiceDataResponse> GetInboxInvoiceDataAsync(string invoiceId) {
            return base.Channel.GetInboxInvoiceDataAsync(invoiceId);
        }
        
        public System.Threading.Tasks.Task<UyumsoftService.InvoiceDataResponse> GetOutboxInvoiceDataAsync(string invoiceId) {
            return base.Channel.GetOutboxInvoiceDataAsync(invoiceId);
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceListQueryModel", Namespace="http://schemas.datacontract.org/2004/07/UyumsoftService")]
    public class InvoiceListQueryModel : object {
        
        private System.Nullable<System.DateTime> ExecutionEndDateField;
        
        private System.Nullable<System.DateTime> ExecutionStartDateField;
        
        private int PageIndexField;
        
        private int PageSizeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ExecutionEndDate {
            get {
                return this.ExecutionEndDateField;
            }
            set {
                this.ExecutionEndDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ExecutionStartDate {
            get {
                return this.ExecutionStartDateField;
            }
            set {
                this.ExecutionStartDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageIndex {
            get {
                return this.PageIndexField;
            }
            set {
                this.PageIndexField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int PageSize {
            get {
                return this.PageSizeField;
            }
            set {
                this.PageSizeField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InboxInvoiceListQueryModel", Namespace="http://schemas.datacontract.org/2004/07/UyumsoftService")]
    public class InboxInvoiceListQueryModel : UyumsoftService.InvoiceListQueryModel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OutboxInvoiceListQueryModel", Namespace="http://schemas.datacontract.org/2004/07/UyumsoftService")]
    public class OutboxInvoiceListQueryModel : UyumsoftService.InvoiceListQueryModel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceResponse", Namespace="http://schemas.datacontract.org/2004/07/UyumsoftService")]
    public class ServiceResponse : object {
        
        private bool IsSuccededField;
        
        private string MessageField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsSucceded {
            get {
                return this.IsSuccededField;
            }
            set {
                this.IsSuccededField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Message {
            get {
                return this.MessageField;
            }
            set {
                this.MessageField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InboxInvoiceListResponse", Namespace="http://schemas.datacontract.org/2004/07/UyumsoftService")]
    public class InboxInvoiceListResponse : UyumsoftService.ServiceResponse {
        
        private UyumsoftService.InboxInvoiceList ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UyumsoftService.InboxInvoiceList Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OutboxInvoiceListResponse", Namespace="http://schemas.datacontract.org/2004/07/UyumsoftService")]
    public class OutboxInvoiceListResponse : UyumsoftService.ServiceResponse {
        
        private UyumsoftService.OutboxInvoiceList ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UyumsoftService.OutboxInvoiceList Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceDataResponse", Namespace="http://schemas.datacontract.org/2004/07/UyumsoftService")]
    public class InvoiceDataResponse : UyumsoftService.ServiceResponse {
        
        private UyumsoftService.InvoiceData ValueField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UyumsoftService.InvoiceData Value {
            get {
                return this.ValueField;
            }
            set {
                this.ValueField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InboxInvoiceList", Namespace="http://schemas.datacontract.org/2004/07/UyumsoftService")]
    public class InboxInvoiceList : object {
        
        private UyumsoftService.InboxInvoiceListItem[] ItemsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UyumsoftService.InboxInvoiceListItem[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OutboxInvoiceList", Namespace="http://schemas.datacontract.org/2004/07/UyumsoftService")]
    public class OutboxInvoiceList : object {
        
        private UyumsoftService.OutboxInvoiceListItem[] ItemsField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UyumsoftService.OutboxInvoiceListItem[] Items {
            get {
                return this.ItemsField;
            }
            set {
                this.ItemsField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceListItem", Namespace="http://schemas.datacontract.org/2004/07/UyumsoftService")]
    public class InvoiceListItem : object {
        
        private string DocumentCurrencyCodeField;
        
        private string DocumentIdField;
        
        private string EnvelopeIdentifierField;
        
        private System.DateTime ExecutionDateField;
        
        private string InvoiceIdField;
        
        private decimal PayableAmountField;
        
        private string StatusField;
        
        private string TargetTcknVknField;
        
        private string TargetTitleField;
        
        private decimal TaxExclusiveAmountField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentCurrencyCode {
            get {
                return this.DocumentCurrencyCodeField;
            }
            set {
                this.DocumentCurrencyCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentId {
            get {
                return this.DocumentIdField;
            }
            set {
                this.DocumentIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EnvelopeIdentifier {
            get {
                return this.EnvelopeIdentifierField;
            }
            set {
                this.EnvelopeIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ExecutionDate {
            get {
                return this.ExecutionDateField;
            }
            set {
                this.ExecutionDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InvoiceId {
            get {
                return this.InvoiceIdField;
            }
            set {
                this.InvoiceIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PayableAmount {
            get {
                return this.PayableAmountField;
            }
            set {
                this.PayableAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this.StatusField;
            }
            set {
                this.StatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TargetTcknVkn {
            get {
                return this.TargetTcknVknField;
            }
            set {
                this.TargetTcknVknField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TargetTitle {
            get {
                return this.TargetTitleField;
            }
            set {
                this.TargetTitleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TaxExclusiveAmount {
            get {
                return this.TaxExclusiveAmountField;
            }
            set {
                this.TaxExclusiveAmountField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InboxInvoiceListItem", Namespace="http://schemas.datacontract.org/2004/07/UyumsoftService")]
    public class InboxInvoiceListItem : UyumsoftService.InvoiceListItem {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OutboxInvoiceListItem", Namespace="http://schemas.datacontract.org/2004/07/UyumsoftService")]
    public class OutboxInvoiceListItem : UyumsoftService.InvoiceListItem {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Runtime.Serialization.DataContractAttribute(Name="InvoiceData", Namespace="http://schemas.datacontract.org/2004/07/UyumsoftService")]
    public class InvoiceData : object {
        
        private byte[] DataField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Data {
            get {
                return this.DataField;
            }
            set {
                this.DataField = value;
            }
        }
    }
}
