namespace Calviza.Archive {
    using System.Diagnostics;
    using System.ServiceModel;
    using System;
    using System.Threading.Tasks;
    using System.ServiceModel.Channels;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Tools.ServiceModel.Svcutil", "2.0.2")]
    public class EFaturaArchivePortClient : ClientBase<EFaturaArchivePort>, EFaturaArchivePort {
        
        public EFaturaArchivePortClient() : 
                base(EFaturaArchivePortClient.GetDefaultBinding(), EFaturaArchivePortClient.GetDefaultEndpointAddress()) {
            this.Endpoint.Name = EndpointConfiguration.EFaturaArchivePort.ToString();
        }
        
        public EFaturaArchivePortClient(EndpointConfiguration endpointConfiguration) : 
                base(EFaturaArchivePortClient.GetBindingForEndpoint(endpointConfiguration), EFaturaArchivePortClient.GetEndpointAddress(endpointConfiguration)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public EFaturaArchivePortClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(EFaturaArchivePortClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public EFaturaArchivePortClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(EFaturaArchivePortClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
            this.Endpoint.Name = endpointConfiguration.ToString();
        }
        
        public EFaturaArchivePortClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WriteToArchiveResponse> EFaturaArchivePort.WriteToArchiveAsync(WriteToArchiveRequest request) {
            return base.Channel.WriteToArchiveAsync(request);
        }
        
        public System.Threading.Tasks.Task<WriteToArchiveResponse> WriteToArchiveAsync(ArchiveInvoiceWriteRequest ArchiveInvoiceWriteRequest) {
            Calviza.Archive.WriteToArchiveRequest inValue = new Calviza.Archive.WriteToArchiveRequest();
            inValue.ArchiveInvoiceWriteRequest = ArchiveInvoiceWriteRequest;
            return ((EFaturaArchivePort)(this)).WriteToArchiveAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadFromArchiveResponse> EFaturaArchivePort.ReadFromArchiveAsync(ReadFromArchiveRequest request) {
            return base.Channel.ReadFromArchiveAsync(request);
        }
        
        public System.Threading.Tasks.Task<ReadFromArchiveResponse> ReadFromArchiveAsync(ArchiveInvoiceReadRequest ArchiveInvoiceReadRequest) {
            Calviza.Archive.ReadFromArchiveRequest inValue = new Calviza.Archive.ReadFromArchiveRequest();
            inValue.ArchiveInvoiceReadRequest = ArchiveInvoiceReadRequest;
            return ((EFaturaArchivePort)(this)).ReadFromArchiveAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CopyToArchiveResponse> EFaturaArchivePort.CopyToArchiveAsync(CopyToArchiveRequest request) {
            return base.Channel.CopyToArchiveAsync(request);
        }
        
        public System.Threading.Tasks.Task<CopyToArchiveResponse> CopyToArchiveAsync(ArchiveInvoiceCopyRequest ArchiveInvoiceCopyRequest) {
            Calviza.Archive.CopyToArchiveRequest inValue = new Calviza.Archive.CopyToArchiveRequest();
            inValue.ArchiveInvoiceCopyRequest = ArchiveInvoiceCopyRequest;
            return ((EFaturaArchivePort)(this)).CopyToArchiveAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ArchiveGenericDocumentResponse1> EFaturaArchivePort.ArchiveGenericDocumentAsync(ArchiveGenericDocumentRequest1 request) {
            return base.Channel.ArchiveGenericDocumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<ArchiveGenericDocumentResponse1> ArchiveGenericDocumentAsync(ArchiveGenericDocumentRequest ArchiveGenericDocumentRequest) {
            Calviza.Archive.ArchiveGenericDocumentRequest1 inValue = new Calviza.Archive.ArchiveGenericDocumentRequest1();
            inValue.ArchiveGenericDocumentRequest = ArchiveGenericDocumentRequest;
            return ((EFaturaArchivePort)(this)).ArchiveGenericDocumentAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GenericReadResponse1> EFaturaArchivePort.GenericReadAsync(GenericReadRequest1 request) {
            return base.Channel.GenericReadAsync(request);
        }
        
        public System.Threading.Tasks.Task<GenericReadResponse1> GenericReadAsync(GenericReadRequest GenericReadRequest) {
            Calviza.Archive.GenericReadRequest1 inValue = new Calviza.Archive.GenericReadRequest1();
            inValue.GenericReadRequest = GenericReadRequest;
            return ((EFaturaArchivePort)(this)).GenericReadAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<WriteToArchiveExtendedResponse> EFaturaArchivePort.WriteToArchiveExtendedAsync(WriteToArchiveExtendedRequest request) {
            return base.Channel.WriteToArchiveExtendedAsync(request);
        }
        
        public System.Threading.Tasks.Task<WriteToArchiveExtendedResponse> WriteToArchiveExtendedAsync(ArchiveInvoiceExtendedRequest ArchiveInvoiceExtendedRequest) {
            Calviza.Archive.WriteToArchiveExtendedRequest inValue = new Calviza.Archive.WriteToArchiveExtendedRequest();
            inValue.ArchiveInvoiceExtendedRequest = ArchiveInvoiceExtendedRequest;
            return ((EFaturaArchivePort)(this)).WriteToArchiveExtendedAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ArchiveGetInvoiceInfoResponse1> EFaturaArchivePort.ArchiveGetInvoiceInfoAsync(ArchiveGetInvoiceInfoRequest1 request) {
            return base.Channel.ArchiveGetInvoiceInfoAsync(request);
        }
        
        public System.Threading.Tasks.Task<ArchiveGetInvoiceInfoResponse1> ArchiveGetInvoiceInfoAsync(ArchiveGetInvoiceInfoRequest ArchiveGetInvoiceInfoRequest) {
            Calviza.Archive.ArchiveGetInvoiceInfoRequest1 inValue = new Calviza.Archive.ArchiveGetInvoiceInfoRequest1();
            inValue.ArchiveGetInvoiceInfoRequest = ArchiveGetInvoiceInfoRequest;
            return ((EFaturaArchivePort)(this)).ArchiveGetInvoiceInfoAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ReadEArchiveReportResponse1> EFaturaArchivePort.ReadEArchiveReportAsync(ReadEArchiveReportRequest1 request) {
            return base.Channel.ReadEArchiveReportAsync(request);
        }
        
        public System.Threading.Tasks.Task<ReadEArchiveReportResponse1> ReadEArchiveReportAsync(ReadEArchiveReportRequest ReadEArchiveReportRequest) {
            Calviza.Archive.ReadEArchiveReportRequest1 inValue = new Calviza.Archive.ReadEArchiveReportRequest1();
            inValue.ReadEArchiveReportRequest = ReadEArchiveReportRequest;
            return ((EFaturaArchivePort)(this)).ReadEArchiveReportAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CancelEArchiveInvoiceResponse1> EFaturaArchivePort.CancelEArchiveInvoiceAsync(CancelEArchiveInvoiceRequest1 request) {
            return base.Channel.CancelEArchiveInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<CancelEArchiveInvoiceResponse1> CancelEArchiveInvoiceAsync(CancelEArchiveInvoiceRequest CancelEArchiveInvoiceRequest) {
            Calviza.Archive.CancelEArchiveInvoiceRequest1 inValue = new Calviza.Archive.CancelEArchiveInvoiceRequest1();
            inValue.CancelEArchiveInvoiceRequest = CancelEArchiveInvoiceRequest;
            return ((EFaturaArchivePort)(this)).CancelEArchiveInvoiceAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetEArchiveReportResponse1> EFaturaArchivePort.GetEArchiveReportAsync(GetEArchiveReportRequest1 request) {
            return base.Channel.GetEArchiveReportAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetEArchiveReportResponse1> GetEArchiveReportAsync(GetEArchiveReportRequest GetEArchiveReportRequest) {
            Calviza.Archive.GetEArchiveReportRequest1 inValue = new Calviza.Archive.GetEArchiveReportRequest1();
            inValue.GetEArchiveReportRequest = GetEArchiveReportRequest;
            return ((EFaturaArchivePort)(this)).GetEArchiveReportAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetEArchiveInvoiceResponse1> EFaturaArchivePort.GetEArchiveInvoiceAsync(GetEArchiveInvoiceRequest1 request) {
            return base.Channel.GetEArchiveInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetEArchiveInvoiceResponse1> GetEArchiveInvoiceAsync(GetEArchiveInvoiceRequest GetEArchiveInvoiceRequest) {
            Calviza.Archive.GetEArchiveInvoiceRequest1 inValue = new Calviza.Archive.GetEArchiveInvoiceRequest1();
            inValue.GetEArchiveInvoiceRequest = GetEArchiveInvoiceRequest;
            return ((EFaturaArchivePort)(this)).GetEArchiveInvoiceAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetEArchiveInvoiceStatusResponse1> EFaturaArchivePort.GetEArchiveInvoiceStatusAsync(GetEArchiveInvoiceStatusRequest1 request) {
            return base.Channel.GetEArchiveInvoiceStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetEArchiveInvoiceStatusResponse1> GetEArchiveInvoiceStatusAsync(GetEArchiveInvoiceStatusRequest GetEArchiveInvoiceStatusRequest) {
            Calviza.Archive.GetEArchiveInvoiceStatusRequest1 inValue = new Calviza.Archive.GetEArchiveInvoiceStatusRequest1();
            inValue.GetEArchiveInvoiceStatusRequest = GetEArchiveInvoiceStatusRequest;
            return ((EFaturaArchivePort)(this)).GetEArchiveInvoiceStatusAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<CancelEDefterResponse1> EFaturaArchivePort.CancelEDefterAsync(CancelEDefterRequest1 request) {
            return base.Channel.CancelEDefterAsync(request);
        }
        
        public System.Threading.Tasks.Task<CancelEDefterResponse1> CancelEDefterAsync(CancelEDefterRequest CancelEDefterRequest) {
            Calviza.Archive.CancelEDefterRequest1 inValue = new Calviza.Archive.CancelEDefterRequest1();
            inValue.CancelEDefterRequest = CancelEDefterRequest;
            return ((EFaturaArchivePort)(this)).CancelEDefterAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetGenericArchiveByPeriodResponse1> EFaturaArchivePort.GetGenericArchiveByPeriodAsync(GetGenericArchiveByPeriodRequest1 request) {
            return base.Channel.GetGenericArchiveByPeriodAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetGenericArchiveByPeriodResponse1> GetGenericArchiveByPeriodAsync(GetGenericArchiveByPeriodRequest GetGenericArchiveByPeriodRequest) {
            Calviza.Archive.GetGenericArchiveByPeriodRequest1 inValue = new Calviza.Archive.GetGenericArchiveByPeriodRequest1();
            inValue.GetGenericArchiveByPeriodRequest = GetGenericArchiveByPeriodRequest;
            return ((EFaturaArchivePort)(this)).GetGenericArchiveByPeriodAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetGenericArchiveStatusResponse1> EFaturaArchivePort.GetGenericArchiveStatusAsync(GetGenericArchiveStatusRequest1 request) {
            return base.Channel.GetGenericArchiveStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetGenericArchiveStatusResponse1> GetGenericArchiveStatusAsync(GetGenericArchiveStatusRequest GetGenericArchiveStatusRequest) {
            Calviza.Archive.GetGenericArchiveStatusRequest1 inValue = new Calviza.Archive.GetGenericArchiveStatusRequest1();
            inValue.GetGenericArchiveStatusRequest = GetGenericArchiveStatusRequest;
            return ((EFaturaArchivePort)(this)).GetGenericArchiveStatusAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetEmailEarchiveInvoiceResponse1> EFaturaArchivePort.GetEmailEarchiveInvoiceAsync(GetEmailEarchiveInvoiceRequest1 request) {
            return base.Channel.GetEmailEarchiveInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetEmailEarchiveInvoiceResponse1> GetEmailEarchiveInvoiceAsync(GetEmailEarchiveInvoiceRequest GetEmailEarchiveInvoiceRequest) {
            Calviza.Archive.GetEmailEarchiveInvoiceRequest1 inValue = new Calviza.Archive.GetEmailEarchiveInvoiceRequest1();
            inValue.GetEmailEarchiveInvoiceRequest = GetEmailEarchiveInvoiceRequest;
            return ((EFaturaArchivePort)(this)).GetEmailEarchiveInvoiceAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<SendSmsEarchiveInvoiceResponse1> EFaturaArchivePort.SendSmsEarchiveInvoiceAsync(SendSmsEarchiveInvoiceRequest1 request) {
            return base.Channel.SendSmsEarchiveInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<SendSmsEarchiveInvoiceResponse1> SendSmsEarchiveInvoiceAsync(SendSmsEarchiveInvoiceRequest SendSmsEarchiveInvoiceRequest) {
            Calviza.Archive.SendSmsEarchiveInvoiceRequest1 inValue = new Calviza.Archive.SendSmsEarchiveInvoiceRequest1();
            inValue.SendSmsEarchiveInvoiceRequest = SendSmsEarchiveInvoiceRequest;
            return ((EFaturaArchivePort)(this)).SendSmsEarchiveInvoiceAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetEArchiveInvoiceListResponse1> EFaturaArchivePort.GetEArchiveInvoiceListAsync(GetEArchiveInvoiceListRequest1 request) {
            return base.Channel.GetEArchiveInvoiceListAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetEArchiveInvoiceListResponse1> GetEArchiveInvoiceListAsync(GetEArchiveInvoiceListRequest GetEArchiveInvoiceListRequest) {
            Calviza.Archive.GetEArchiveInvoiceListRequest1 inValue = new Calviza.Archive.GetEArchiveInvoiceListRequest1();
            inValue.GetEArchiveInvoiceListRequest = GetEArchiveInvoiceListRequest;
            return ((EFaturaArchivePort)(this)).GetEArchiveInvoiceListAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<MarkEArchiveInvoiceResponse1> EFaturaArchivePort.MarkEArchiveInvoiceAsync(MarkEArchiveInvoiceRequest1 request) {
            return base.Channel.MarkEArchiveInvoiceAsync(request);
        }
        
        public System.Threading.Tasks.Task<MarkEArchiveInvoiceResponse1> MarkEArchiveInvoiceAsync(MarkEArchiveInvoiceRequest MarkEArchiveInvoiceRequest) {
            Calviza.Archive.MarkEArchiveInvoiceRequest1 inValue = new Calviza.Archive.MarkEArchiveInvoiceRequest1();
            inValue.MarkEArchiveInvoiceRequest = MarkEArchiveInvoiceRequest;
            return ((EFaturaArchivePort)(this)).MarkEArchiveInvoiceAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<EArchiveInvoiceCountResponse1> EFaturaArchivePort.EArchiveInvoiceCountAsync(EArchiveInvoiceCountRequest1 request) {
            return base.Channel.EArchiveInvoiceCountAsync(request);
        }
        
        public System.Threading.Tasks.Task<EArchiveInvoiceCountResponse1> EArchiveInvoiceCountAsync(EArchiveInvoiceCountRequest EArchiveInvoiceCountRequest) {
            Calviza.Archive.EArchiveInvoiceCountRequest1 inValue = new Calviza.Archive.EArchiveInvoiceCountRequest1();
            inValue.EArchiveInvoiceCountRequest = EArchiveInvoiceCountRequest;
            return ((EFaturaArchivePort)(this)).EArchiveInvoiceCountAsync(inValue);
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<GetELedgerStatusResponse1> EFaturaArchivePort.GetELedgerStatusAsync(GetELedgerStatusRequest1 request) {
            return base.Channel.GetELedgerStatusAsync(request);
        }
        
        public System.Threading.Tasks.Task<GetELedgerStatusResponse1> GetELedgerStatusAsync(GetELedgerStatusRequest GetELedgerStatusRequest) {
            Calviza.Archive.GetELedgerStatusRequest1 inValue = new Calviza.Archive.GetELedgerStatusRequest1();
            inValue.GetELedgerStatusRequest = GetELedgerStatusRequest;
            return ((EFaturaArchivePort)(this)).GetELedgerStatusAsync(inValue);
        }
        
        public virtual System.Threading.Tasks.Task OpenAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndOpen));
        }
        
        public virtual System.Threading.Tasks.Task CloseAsync() {
            return System.Threading.Tasks.Task.Factory.FromAsync(((System.ServiceModel.ICommunicationObject)(this)).BeginClose(null, null), new System.Action<System.IAsyncResult>(((System.ServiceModel.ICommunicationObject)(this)).EndClose));
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.EFaturaArchivePort)) {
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
            if ((endpointConfiguration == EndpointConfiguration.EFaturaArchivePort)) {
                return new System.ServiceModel.EndpointAddress("https://efaturatest.calviza.com.tr/EIArchiveWS/EFaturaArchive");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return EFaturaArchivePortClient.GetBindingForEndpoint(EndpointConfiguration.EFaturaArchivePort);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return EFaturaArchivePortClient.GetEndpointAddress(EndpointConfiguration.EFaturaArchivePort);
        }
        
        public enum EndpointConfiguration {
            
            EFaturaArchivePort,
        }
    }
}
