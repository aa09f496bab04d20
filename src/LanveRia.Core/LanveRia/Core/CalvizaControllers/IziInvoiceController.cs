/*
 * Queries the invoice web service in three ways: invoice headers in a date range, one compressed
 * invoice by UUID, or one invoice of a given type. Like the archive controller, it keeps one
 * static header shared by all instances. That header copies its fixed fields from the auth
 * controller's header once. The session ID, compression flag, transaction ID and time are re-read
 * on every access. The compressed download changes that shared header after fetching it and relies
 * on the next read to undo the change, so the order of reading the header and sending the request
 * matters.
 */
using System;
using LanveRia.Entities;
using Calviza.Invoice;
using System.ServiceModel;
using System.Threading.Tasks;

namespace LanveRia.Core.CalvizaControllers
{
    /// <summary>
    /// Calviza e-invoice client; list and download calls rely on the session set by
    /// IziAuthController.
    /// </summary>
    public class IziInvoiceController
    {
        EInvoiceWSPortClient cli;
        public static Calviza.Invoice.REQUEST_HEADERType _requestHeader;

        public IziInvoiceController(IntegratorInfo _integratorInfo)
        {
            cli = new Calviza.Invoice.EInvoiceWSPortClient();

            // Points the generated client at the integrator's e-invoice link instead of its
            // configured default address.
            cli.Endpoint.Address = new EndpointAddress(_integratorInfo.EInvoiceLink);
        }

        public static Calviza.Invoice.REQUEST_HEADERType GetRequestHeader
        {
            get
            {
                if (_requestHeader == null)
                {
                    _requestHeader = new Calviza.Invoice.REQUEST_HEADERType();
                    _requestHeader.APPLICATION_NAME = IziAuthController.GetRequestHeader.APPLICATION_NAME;
                    _requestHeader.CHANNEL_NAME = IziAuthController.GetRequestHeader.CHANNEL_NAME;
                    _requestHeader.HOSTNAME = IziAuthController.GetRequestHeader.HOSTNAME;
                    _requestHeader.ACTION_DATESpecified = IziAuthController.GetRequestHeader.ACTION_DATESpecified;
                    _requestHeader.REASON = IziAuthController.GetRequestHeader.REASON;
                }

                // Compression is reset on every access, so only the request that asks for it gets
                // compressed data.
                _requestHeader.COMPRESSED = IziAuthController.GetRequestHeader.COMPRESSED;
                // Taken fresh on each read, so calls made after IziAuthController.Login use the
                // new session.
                _requestHeader.SESSION_ID = IziAuthController.GetRequestHeader.SESSION_ID;
                _requestHeader.CLIENT_TXN_ID = Guid.NewGuid().ToString();
                _requestHeader.ACTION_DATE = DateTime.Now;
                return _requestHeader;
            }
        }

        public async Task<GetInvoiceResponse1> GetInvoiceOnlyHeaders(bool isOut, DateTime firstDate, DateTime lastDate)
        {
            var request = new GetInvoiceRequest();
            request.INVOICE_SEARCH_KEY = new GetInvoiceRequestINVOICE_SEARCH_KEY();
            request.REQUEST_HEADER = IziInvoiceController.GetRequestHeader;
            request.INVOICE_SEARCH_KEY.LIMIT = 500;
            // The Specified flags follow the generated proxy's pattern for optional value fields.
            // A false flag keeps its value out of the serialized request, as here for LIMIT. The
            // true flags below send READ_INCLUDED and both dates.
            request.INVOICE_SEARCH_KEY.LIMITSpecified = false;
            request.INVOICE_SEARCH_KEY.READ_INCLUDED = true;
            request.INVOICE_SEARCH_KEY.READ_INCLUDEDSpecified = true;
            request.INVOICE_SEARCH_KEY.START_DATE = firstDate;
            request.INVOICE_SEARCH_KEY.END_DATE = lastDate;
            request.INVOICE_SEARCH_KEY.END_DATESpecified = true;
            request.INVOICE_SEARCH_KEY.START_DATESpecified = true;
            // isOut true gives "OUT" and false gives "IN"; the UUID download uses the same
            // mapping.
            request.INVOICE_SEARCH_KEY.DIRECTION = isOut == true ? "OUT" : "IN";
            // "Y" asks for header data only, while the two single-invoice methods below send "N"
            // for the full document.
            request.HEADER_ONLY = "Y";
            return await cli.GetInvoiceAsync(request);
        }

        public async Task<GetInvoiceResponse1> GetCompressedEInvoiceWithUUID(bool isOut, string UUID, string ID)
        {
            try
            {
                // GetRequestHeader runs inside this initializer and has already reset COMPRESSED
                // from the auth header. The write after the initializer then changes this same
                // shared object.
                var request = new GetInvoiceRequest
                {
                    HEADER_ONLY = "N",
                    REQUEST_HEADER = GetRequestHeader,
                    INVOICE_SEARCH_KEY = new GetInvoiceRequestINVOICE_SEARCH_KEY
                    {
                        UUID = UUID,
                        DIRECTION = isOut == true ? "OUT" : "IN",
                        ID = ID,
                        READ_INCLUDED = true,
                        READ_INCLUDEDSpecified = true
                    }
                };
                // Sets compression on the shared static header for this request only; the next
                // GetRequestHeader resets it.
                request.REQUEST_HEADER.COMPRESSED = "Y";

                return await cli.GetInvoiceAsync(request);
            }
            catch (Exception ex)
            {
                // Failures become a plain Exception carrying only the original message.
                throw new Exception(ex.Message);
            }
        }

        public async Task<GetInvoiceWithTypeResponse1> GetPreInvoice(string documentType, string uuid, string outIn)
        {
            var request = new GetInvoiceWithTypeRequest();
            request.INVOICE_SEARCH_KEY = new GetInvoiceWithTypeRequestINVOICE_SEARCH_KEY();
            // No override follows, so this request is sent with whatever compression value the
            // getter copied from the auth header.
            request.REQUEST_HEADER = IziInvoiceController.GetRequestHeader;
            request.INVOICE_SEARCH_KEY.READ_INCLUDED = true;
            request.INVOICE_SEARCH_KEY.READ_INCLUDEDSpecified = true;
            request.INVOICE_SEARCH_KEY.UUID = uuid;
            // Direction is passed through as text, so callers must supply the service's own value,
            // such as the "OUT" or "IN" that the other methods build from a bool.
            request.INVOICE_SEARCH_KEY.DIRECTION = outIn;
            request.INVOICE_SEARCH_KEY.TYPE = documentType;
            request.HEADER_ONLY = "N";
            return await cli.GetInvoiceWithTypeAsync(request);
        }
    }

}
