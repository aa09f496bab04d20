/*
 * Wraps the archive web service with a generated SOAP client that is aimed at the integrator's
 * archive address. Every request carries one static header that all instances share. The header's
 * fixed identification fields are copied once from the auth controller's header. The session ID, a
 * new transaction ID and the current time are rewritten on each read, so a session created by a
 * later login is picked up. IziAuthController.Login must succeed first, or these calls send a
 * session ID that the server never issued.
 */
using System;
using Calviza.Archive;
using Calviza.Auth;
using System.ServiceModel;
using LanveRia.Core.CalvizaControllers;
using LanveRia.Entities;
using System.Threading.Tasks;

namespace LanveRia.Core.CalvizaControllers
{
    /// <summary>
    /// Calviza e-archive client; every request reuses the session ID obtained by
    /// IziAuthController.Login.
    /// </summary>
    public class IziArchiveController
    {
        EFaturaArchivePortClient cli;
        public static Calviza.Archive.REQUEST_HEADERType _requestHeader;

        public IziArchiveController(IntegratorInfo _integratorInfo)
        {
            cli = new EFaturaArchivePortClient();
            // Replaces the generated client's default address with the integrator's archive link;
            // the binding stays as the client's parameterless constructor set it up.
            cli.Endpoint.Address = new EndpointAddress(_integratorInfo.EArchiveLink);
        }

        public static Calviza.Archive.REQUEST_HEADERType GetRequestHeader
        {
            get
            {
                if (_requestHeader == null)
                {
                    _requestHeader = new Calviza.Archive.REQUEST_HEADERType();
                    _requestHeader.APPLICATION_NAME = IziAuthController.GetRequestHeader.APPLICATION_NAME;
                    _requestHeader.CHANNEL_NAME = IziAuthController.GetRequestHeader.CHANNEL_NAME;
                    _requestHeader.HOSTNAME = IziAuthController.GetRequestHeader.HOSTNAME;
                    _requestHeader.ACTION_DATESpecified = IziAuthController.GetRequestHeader.ACTION_DATESpecified;
                    _requestHeader.REASON = IziAuthController.GetRequestHeader.REASON;
                    _requestHeader.COMPRESSED = IziAuthController.GetRequestHeader.COMPRESSED;
                }

                // Read on every access, not only when the header is created, so a login that
                // happens after the first archive call still reaches this header. Reading the auth
                // header here also renews that header's own transaction ID and time.
                _requestHeader.SESSION_ID = IziAuthController.GetRequestHeader.SESSION_ID;
                _requestHeader.CLIENT_TXN_ID = Guid.NewGuid().ToString();
                _requestHeader.ACTION_DATE = DateTime.Now;
                return _requestHeader;
            }
        }


        public async Task<ReadFromArchiveResponse> GetArchiveWithUUID(string UUID, string ID)
        {
            try
            {
                // Reads one invoice by UUID from the outgoing side of the archive and asks for the
                // XML profile.
                var xrequest = new ArchiveInvoiceReadRequest
                {
                    INVOICEID = UUID,
                    PORTAL_DIRECTION = "OUT",
                    PROFILE = "XML",
                    REQUEST_HEADER = GetRequestHeader
                };

                return await cli.ReadFromArchiveAsync(xrequest);
            }
            catch (Exception ex)
            {
                // Any failure surfaces as a plain Exception carrying only the original message;
                // the original exception type and stack trace are not kept.
                throw new Exception(ex.Message);
            }
        }


        public async Task<GetEArchiveInvoiceListResponse1> GetArchiveOnlyHeaders(bool isOut, DateTime firstDate, DateTime lastDate)
        {
            var request = new GetEArchiveInvoiceListRequest();
            request.REQUEST_HEADER = GetRequestHeader;
            request.START_DATE = firstDate;
            request.END_DATE = lastDate;
            // Both Specified flags are set so the serializer writes the two dates into the
            // request; HEADER_ONLY "Y" limits the reply to header data.
            request.END_DATESpecified = true;
            request.START_DATESpecified = true;
            request.HEADER_ONLY = "Y";
            return await cli.GetEArchiveInvoiceListAsync(request);
        }

        public async Task<GetEArchiveInvoiceStatusResponse1> GetArchiveStatus(string[] UUID)
        {
            var request = new GetEArchiveInvoiceStatusRequest();
            request.REQUEST_HEADER = GetRequestHeader;
            // All UUIDs go out in a single status request, in the order the caller gave them.
            request.UUID = UUID;
            return await cli.GetEArchiveInvoiceStatusAsync(request);
        }

    }
}
