namespace Calviza.Invoice {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceWithTypeRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public Calviza.Invoice.GetInvoiceWithTypeRequest GetInvoiceWithTypeRequest;
        
        public GetInvoiceWithTypeRequest1() {
        }
        
        public GetInvoiceWithTypeRequest1(Calviza.Invoice.GetInvoiceWithTypeRequest GetInvoiceWithTypeRequest) {
            this.GetInvoiceWithTypeRequest = GetInvoiceWithTypeRequest;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceWithTypeResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public Calviza.Invoice.GetInvoiceWithTypeResponse GetInvoiceWithTypeResponse;
        
        public GetInvoiceWithTypeResponse1() {
        }
        
        public GetInvoiceWithTypeResponse1(Calviza.Invoice.GetInvoiceWithTypeResponse GetInvoiceWithTypeResponse) {
            this.GetInvoiceWithTypeResponse = GetInvoiceWithTypeResponse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceCountRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public Calviza.Invoice.GetInvoiceCountRequest GetInvoiceCountRequest;
        
        public GetInvoiceCountRequest1() {
        }
        
        public GetInvoiceCountRequest1(Calviza.Invoice.GetInvoiceCountRequest GetInvoiceCountRequest) {
            this.GetInvoiceCountRequest = GetInvoiceCountRequest;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class GetInvoiceCountResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public Calviza.Invoice.GetInvoiceCountResponse GetInvoiceCountResponse;
        
        public GetInvoiceCountResponse1() {
        }
        
        public GetInvoiceCountResponse1(Calviza.Invoice.GetInvoiceCountResponse GetInvoiceCountResponse) {
            this.GetInvoiceCountResponse = GetInvoiceCountResponse;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CancelDraftInvoiceRequest1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public Calviza.Invoice.CancelDraftInvoiceRequest CancelDraftInvoiceRequest;
        
        public CancelDraftInvoiceRequest1() {
        }
        
        public CancelDraftInvoiceRequest1(Calviza.Invoice.CancelDraftInvoiceRequest CancelDraftInvoiceRequest) {
            this.CancelDraftInvoiceRequest = CancelDraftInvoiceRequest;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class CancelDraftInvoiceResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://schemas.i2i.com/ei/wsdl", Order=0)]
        public Calviza.Invoice.CancelDraftInvoiceResponse CancelDraftInvoiceResponse;
        
        public CancelDraftInvoiceResponse1() {
        }
        
        public CancelDraftInvoiceResponse1(Calviza.Invoice.CancelDraftInvoiceResponse CancelDraftInvoiceResponse) {
            this.CancelDraftInvoiceResponse = CancelDraftInvoiceResponse;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    public class EInvoiceWSPortClient : System.ServiceModel.ClientBase<Calviza.Invoice.EInvoiceWSPort>, Calviza.Invoice.EInvoiceWSPort {
        
        public EInvoiceWSPortClient() : 
                base(EInvoiceWSPortClient.GetDefaultBinding(), EInvoiceWSPortClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.EInvoiceWSPort.ToString();
        }
        
        public EInvoiceWSPortClient(EndpointConfiguration endpointConfiguration) : 
                base(EInvoiceWSPortClient.GetBindingForEndpoint(endpointConfiguration), EInvoiceWSPortClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public EInvoiceWSPortClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(EInvoiceWSPortClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public EInvoiceWSPortClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(EInvoiceWSPortClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public EInvoiceWSPortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Calviza.Invoice.LoginResponse1> Calviza.Invoice.EInvoiceWSPort.LoginAsync(Calviza.Invoice.LoginRequest1 request) {
            return base.Channel.LoginAsync(request);
        }
        
        public System.Threading.Tasks.Task<Calviza.Invoice.LoginResponse1> LoginAsync(Calviza.Invoice.LoginRequest LoginRequest) {
            Calviza.Invoice.LoginRequest1 inValue = new Calviza.Invoice.LoginRequest1();
            inValue.LoginRequest = LoginRequest;
            return ((Calviza.Invoice.EInvoiceWSPort)(this)).LoginAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Calviza.Invoice.LogoutResponse1> Calviza.Invoice.EInvoiceWSPort.LogoutAsync(Calviza.Invoice.LogoutRequest1 request) {
            return base.Channel.LogoutAsync(request);
        }
        
        public System.Threading.Tasks.Task<Calviza.Invoice.LogoutResponse1> LogoutAsync(Calviza.Invoice.LogoutRequest LogoutRequest) {
            Calviza.Invoice.LogoutRequest1 inValue = new Calviza.Invoice.LogoutRequest1();
            inValue.LogoutRequest = LogoutRequest;
            return ((Calviza.Invoice.EInvoiceWSPort)(this)).LogoutAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Calviza.Invoice.LoadInvoiceResponse1> Calviza.Invoice.EInvoiceWSPort.LoadInvoiceAsync(Calviza.Invoice.LoadInvoiceRequest1 request) {
            return base.Channel.LoadInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<Calviza.Invoice.LoadInvoiceResponse1> LoadInvoiceAsync(Calviza.Invoice.LoadInvoiceRequest LoadInvoiceRequest) {
            Calviza.Invoice.LoadInvoiceRequest1 inValue = new Calviza.Invoice.LoadInvoiceRequest1();
            inValue.LoadInvoiceRequest = LoadInvoiceRequest;
            return ((Calviza.Invoice.EInvoiceWSPort)(this)).LoadInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Calviza.Invoice.SendInvoiceResponse1> Calviza.Invoice.EInvoiceWSPort.SendInvoiceAsync(Calviza.Invoice.SendInvoiceRequest1 request) {
            return base.Channel.SendInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<Calviza.Invoice.SendInvoiceResponse1> SendInvoiceAsync(Calviza.Invoice.SendInvoiceRequest SendInvoiceRequest) {
            Calviza.Invoice.SendInvoiceRequest1 inValue = new Calviza.Invoice.SendInvoiceRequest1();
            inValue.SendInvoiceRequest = SendInvoiceRequest;
            return ((Calviza.Invoice.EInvoiceWSPort)(this)).SendInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Calviza.Invoice.GetInvoiceResponse1> Calviza.Invoice.EInvoiceWSPort.GetInvoiceAsync(Calviza.Invoice.GetInvoiceRequest1 request) {
            return base.Channel.GetInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<Calviza.Invoice.GetInvoiceResponse1> GetInvoiceAsync(Calviza.Invoice.GetInvoiceRequest GetInvoiceRequest) {
            Calviza.Invoice.GetInvoiceRequest1 inValue = new Calviza.Invoice.GetInvoiceRequest1();
            inValue.GetInvoiceRequest = GetInvoiceRequest;
            return ((Calviza.Invoice.EInvoiceWSPort)(this)).GetInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Calviza.Invoice.MarkInvoiceResponse1> Calviza.Invoice.EInvoiceWSPort.MarkInvoiceAsync(Calviza.Invoice.MarkInvoiceRequest1 request) {
            return base.Channel.MarkInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<Calviza.Invoice.MarkInvoiceResponse1> MarkInvoiceAsync(Calviza.Invoice.MarkInvoiceRequest MarkInvoiceRequest) {
            Calviza.Invoice.MarkInvoiceRequest1 inValue = new Calviza.Invoice.MarkInvoiceRequest1();
            inValue.MarkInvoiceRequest = MarkInvoiceRequest;
            return ((Calviza.Invoice.EInvoiceWSPort)(this)).MarkInvoiceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Calviza.Invoice.GetUserListResponse1> Calviza.Invoice.EInvoiceWSPort.GetUserListAsync(Calviza.Invoice.GetUserListRequest1 request) {
            return base.Channel.GetUserListAsync(request);
        }
        
        public System.Threading.Tasks.Task<Calviza.Invoice.GetUserListResponse1> GetUserListAsync(Calviza.Invoice.GetUserListRequest GetUserListRequest) {
            Calviza.Invoice.GetUserListRequest1 inValue = new Calviza.Invoice.GetUserListRequest1();
            inValue.GetUserListRequest = GetUserListRequest;
            return ((Calviza.Invoice.EInvoiceWSPort)(this)).GetUserListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Calviza.Invoice.GetUserListBinaryResponse1> Calviza.Invoice.EInvoiceWSPort.GetUserListBinaryAsync(Calviza.Invoice.GetUserListBinaryRequest1 request) {
            return base.Channel.GetUserListBinaryAsync(request);
        }
        
        public System.Threading.Tasks.Task<Calviza.Invoice.GetUserListBinaryResponse1> GetUserListBinaryAsync(Calviza.Invoice.GetUserListBinaryRequest GetUserListBinaryRequest) {
            Calviza.Invoice.GetUserListBinaryRequest1 inValue = new Calviza.Invoice.GetUserListBinaryRequest1();
            inValue.GetUserListBinaryRequest = GetUserListBinaryRequest;
            return ((Calviza.Invoice.EInvoiceWSPort)(this)).GetUserListBinaryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Calviza.Invoice.CheckUserResponse1> Calviza.Invoice.EInvoiceWSPort.CheckUserAsync(Calviza.Invoice.CheckUserRequest1 request) {
            return base.Channel.CheckUserAsync(request);
        }
        
        public System.Threading.Tasks.Task<Calviza.Invoice.CheckUserResponse1> CheckUserAsync(Calviza.Invoice.CheckUserRequest CheckUserRequest) {
            Calviza.Invoice.CheckUserRequest1 inValue = new Calviza.Invoice.CheckUserRequest1();
            inValue.CheckUserRequest = CheckUserRequest;
            return ((Calviza.Invoice.EInvoiceWSPort)(this)).CheckUserAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Calviza.Invoice.GetInvoiceStatusResponse1> Calviza.Invoice.EInvoiceWSPort.GetInvoiceStatusAsync(Calviza.Invoice.GetInvoiceStatusRequest1 request) {
            return base.Channel.GetInvoiceStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<Calviza.Invoice.GetInvoiceStatusResponse1> GetInvoiceStatusAsync(Calviza.Invoice.GetInvoiceStatusRequest GetInvoiceStatusRequest) {
            Calviza.Invoice.GetInvoiceStatusRequest1 inValue = new Calviza.Invoice.GetInvoiceStatusRequest1();
            inValue.GetInvoiceStatusRequest = GetInvoiceStatusRequest;
            return ((Calviza.Invoice.EInvoiceWSPort)(this)).GetInvoiceStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Calviza.Invoice.GetInvoiceStatusAllResponse1> Calviza.Invoice.EInvoiceWSPort.GetInvoiceStatusAllAsync(Calviza.Invoice.GetInvoiceStatusAllRequest1 request) {
            return base.Channel.GetInvoiceStatusAllAsync(request);
        }
        
        public System.Threading.Tasks.Task<Calviza.Invoice.GetInvoiceStatusAllResponse1> GetInvoiceStatusAllAsync(Calviza.Invoice.GetInvoiceStatusAllRequest GetInvoiceStatusAllRequest) {
            Calviza.Invoice.GetInvoiceStatusAllRequest1 inValue = new Calviza.Invoice.GetInvoiceStatusAllRequest1();
            inValue.GetInvoiceStatusAllRequest = GetInvoiceStatusAllRequest;
            return ((Calviza.Invoice.EInvoiceWSPort)(this)).GetInvoiceStatusAllAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Calviza.Invoice.PrepareInvoiceResponseResponse1> Calviza.Invoice.EInvoiceWSPort.PrepareInvoiceResponseAsync(Calviza.Invoice.PrepareInvoiceResponseRequest1 request) {
            return base.Channel.PrepareInvoiceResponseAsync(request);
        }
        
        public System.Threading.Tasks.Task<Calviza.Invoice.PrepareInvoiceResponseResponse1> PrepareInvoiceResponseAsync(Calviza.Invoice.PrepareInvoiceResponseRequest PrepareInvoiceResponseRequest) {
            Calviza.Invoice.PrepareInvoiceResponseRequest1 inValue = new Calviza.Invoice.PrepareInvoiceResponseRequest1();
            inValue.PrepareInvoiceResponseRequest = PrepareInvoiceResponseRequest;
            return ((Calviza.Invoice.EInvoiceWSPort)(this)).PrepareInvoiceResponseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Calviza.Invoice.SendInvoiceResponseResponse1> Calviza.Invoice.EInvoiceWSPort.SendInvoiceResponseAsync(Calviza.Invoice.SendInvoiceResponseRequest1 request) {
            return base.Channel.SendInvoiceResponseAsync(request);
        }
        
        public System.Threading.Tasks.Task<Calviza.Invoice.SendInvoiceResponseResponse1> SendInvoiceResponseAsync(Calviza.Invoice.SendInvoiceResponseRequest SendInvoiceResponseRequest) {
            Calviza.Invoice.SendInvoiceResponseRequest1 inValue = new Calviza.Invoice.SendInvoiceResponseRequest1();
            inValue.SendInvoiceResponseRequest = SendInvoiceResponseRequest;
            return ((Calviza.Invoice.EInvoiceWSPort)(this)).SendInvoiceResponseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Calviza.Invoice.SendInvoiceResponseWithServerSignResponse1> Calviza.Invoice.EInvoiceWSPort.SendInvoiceResponseWithServerSignAsync(Calviza.Invoice.SendInvoiceResponseWithServerSignRequest1 request) {
            return base.Channel.SendInvoiceResponseWithServerSignAsync(request);
        }
        
        public System.Threading.Tasks.Task<Calviza.Invoice.SendInvoiceResponseWithServerSignResponse1> SendInvoiceResponseWithServerSignAsync(Calviza.Invoice.SendInvoiceResponseWithServerSignRequest SendInvoiceResponseWithServerSignRequest) {
            Calviza.Invoice.SendInvoiceResponseWithServerSignRequest1 inValue = new Calviza.Invoice.SendInvoiceResponseWithServerSignRequest1();
            inValue.SendInvoiceResponseWithServerSignRequest = SendInvoiceResponseWithServerSignRequest;
            return ((Calviza.Invoice.EInvoiceWSPort)(this)).SendInvoiceResponseWithServerSignAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Calviza.Invoice.GetEnvelopeResponse1> Calviza.Invoice.EInvoiceWSPort.GetEnvelopeAsync(Calviza.Invoice.GetEnvelopeRequest1 request) {
            return base.Channel.GetEnvelopeAsync(request);
        }
        
        public System.Threading.Tasks.Task<Calviza.Invoice.GetEnvelopeResponse1> GetEnvelopeAsync(Calviza.Invoice.GetEnvelopeRequest GetEnvelopeRequest) {
            Calviza.Invoice.GetEnvelopeRequest1 inValue = new Calviza.Invoice.GetEnvelopeRequest1();
            inValue.GetEnvelopeRequest = GetEnvelopeRequest;
            return ((Calviza.Invoice.EInvoiceWSPort)(this)).GetEnvelopeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Calviza.Invoice.MarkEnvelopeResponse1> Calviza.Invoice.EInvoiceWSPort.MarkEnvelopeAsync(Calviza.Invoice.MarkEnvelopeRequest1 request) {
            return base.Channel.MarkEnvelopeAsync(request);
        }
        
        public System.Threading.Tasks.Task<Calviza.Invoice.MarkEnvelopeResponse1> MarkEnvelopeAsync(Calviza.Invoice.MarkEnvelopeRequest MarkEnvelopeRequest) {
            Calviza.Invoice.MarkEnvelopeRequest1 inValue = new Calviza.Invoice.MarkEnvelopeRequest1();
            inValue.MarkEnvelopeRequest = MarkEnvelopeRequest;
            return ((Calviza.Invoice.EInvoiceWSPort)(this)).MarkEnvelopeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Calviza.Invoice.GetEnvelopeStatusResponse1> Calviza.Invoice.EInvoiceWSPort.GetEnvelopeStatusAsync(Calviza.Invoice.GetEnvelopeStatusRequest1 request) {
            return base.Channel.GetEnvelopeStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<Calviza.Invoice.GetEnvelopeStatusResponse1> GetEnvelopeStatusAsync(Calviza.Invoice.GetEnvelopeStatusRequest GetEnvelopeStatusRequest) {
            Calviza.Invoice.GetEnvelopeStatusRequest1 inValue = new Calviza.Invoice.GetEnvelopeStatusRequest1();
            inValue.GetEnvelopeStatusRequest = GetEnvelopeStatusRequest;
            return ((Calviza.Invoice.EInvoiceWSPort)(this)).GetEnvelopeStatusAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Calviza.Invoice.getApplicationResponseResponse> Calviza.Invoice.EInvoiceWSPort.getApplicationResponseAsync(Calviza.Invoice.getApplicationResponseRequest request) {
            return base.Channel.getApplicationResponseAsync(request);
        }
        
        public System.Threading.Tasks.Task<Calviza.Invoice.getApplicationResponseResponse> getApplicationResponseAsync(Calviza.Invoice.getAppRespRequestType getAppRespRequest) {
            Calviza.Invoice.getApplicationResponseRequest inValue = new Calviza.Invoice.getApplicationResponseRequest();
            inValue.getAppRespRequest = getAppRespRequest;
            return ((Calviza.Invoice.EInvoiceWSPort)(this)).getApplicationResponseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Calviza.Invoice.GetInvoiceWithTypeResponse1> Calviza.Invoice.EInvoiceWSPort.GetInvoiceWithTypeAsync(Calviza.Invoice.GetInvoiceWithTypeRequest1 request) {
            return base.Channel.GetInvoiceWithTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<Calviza.Invoice.GetInvoiceWithTypeResponse1> GetInvoiceWithTypeAsync(Calviza.Invoice.GetInvoiceWithTypeRequest GetInvoiceWithTypeRequest) {
            Calviza.Invoice.GetInvoiceWithTypeRequest1 inValue = new Calviza.Invoice.GetInvoiceWithTypeRequest1();
            inValue.GetInvoiceWithTypeRequest = GetInvoiceWithTypeRequest;
            return ((Calviza.Invoice.EInvoiceWSPort)(this)).GetInvoiceWithTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Calviza.Invoice.GetInvoiceCountResponse1> Calviza.Invoice.EInvoiceWSPort.GetInvoiceCountAsync(Calviza.Invoice.GetInvoiceCountRequest1 request) {
            return base.Channel.GetInvoiceCountAsync(request);
        }
        
        public System.Threading.Tasks.Task<Calviza.Invoice.GetInvoiceCountResponse1> GetInvoiceCountAsync(Calviza.Invoice.GetInvoiceCountRequest GetInvoiceCountRequest) {
            Calviza.Invoice.GetInvoiceCountRequest1 inValue = new Calviza.Invoice.GetInvoiceCountRequest1();
            inValue.GetInvoiceCountRequest = GetInvoiceCountRequest;
            return ((Calviza.Invoice.EInvoiceWSPort)(this)).GetInvoiceCountAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Calviza.Invoice.CancelDraftInvoiceResponse1> Calviza.Invoice.EInvoiceWSPort.CancelDraftInvoiceAsync(Calviza.Invoice.CancelDraftInvoiceRequest1 request) {
            return base.Channel.CancelDraftInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<Calviza.Invoice.CancelDraftInvoiceResponse1> CancelDraftInvoiceAsync(Calviza.Invoice.CancelDraftInvoiceRequest CancelDraftInvoiceRequest) {
            Calviza.Invoice.CancelDraftInvoiceRequest1 inValue = new Calviza.Invoice.CancelDraftInvoiceRequest1();
            inValue.CancelDraftInvoiceRequest = CancelDraftInvoiceRequest;
            return ((Calviza.Invoice.EInvoiceWSPort)(this)).CancelDraftInvoiceAsync(inValue);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.EInvoiceWSPort)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.AllowCookies = true;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                result.SendTimeout = new System.TimeSpan(0, 20, 0);
                result.ReceiveTimeout = new System.TimeSpan(0, 20, 0);
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.EInvoiceWSPort)) {
                return new System.ServiceModel.EndpointAddress("https://efatura.calviza.com.tr:2443/EFaturaOIB?wsdl");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return EInvoiceWSPortClient.GetBindingForEndpoint(EndpointConfiguration.EInvoiceWSPort);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return EInvoiceWSPortClient.GetEndpointAddress(EndpointConfiguration.EInvoiceWSPort);
        }
        
        public enum EndpointConfiguration {
            
            EInvoiceWSPort,
        }
    }
}
