/*
 * Logs in to the authentication web service and keeps the returned session ID in one static header
 * object, which the archive and invoice controllers read from as well. The fixed identification
 * fields are filled on first access. Every later access stamps a new transaction GUID and the
 * current time on the same object. After Login stores the session ID, Logout, the user lookups
 * here and the other controllers' requests all send it.
 */
using System;
using Calviza.Auth;
using System.ServiceModel;
using LanveRia.Entities;
using System.Threading.Tasks;

namespace LanveRia.Core.CalvizaControllers
{
    /// <summary>
    /// Holds the Calviza login; the session ID stored in its static header is shared by the archive
    /// and invoice controllers.
    /// </summary>
    public class IziAuthController
    {
        private AuthenticationServicePortClient cli;
        private IntegratorInfo integratorInfo;
        /// <summary>
        /// Public and static, so it is shared by every instance; setting it to null makes the next
        /// read rebuild the fixed fields.
        /// </summary>
        public static Calviza.Auth.REQUEST_HEADERType _requestHeader;

        public static Calviza.Auth.REQUEST_HEADERType GetRequestHeader
        {
            get
            {
                if (_requestHeader == null)
                {
                    _requestHeader = new Calviza.Auth.REQUEST_HEADERType();
                    _requestHeader.SESSION_ID = "";
                    _requestHeader.APPLICATION_NAME = "ExampleVendor - E-Belge API - v0.1";
                    _requestHeader.CHANNEL_NAME = "ExampleVendor";
                    _requestHeader.HOSTNAME = "www.examplevendor.example";
                    _requestHeader.ACTION_DATESpecified = true;
                    _requestHeader.REASON = "Invoice Works";
                    _requestHeader.COMPRESSED = "N";
                }
                // Runs on every read and changes the shared object itself rather than a copy, so a
                // request holds whatever transaction ID and time the last read wrote.
                _requestHeader.CLIENT_TXN_ID = Guid.NewGuid().ToString();
                _requestHeader.ACTION_DATE = DateTime.Now;
                return _requestHeader;
            }
        }

        public IziAuthController(IntegratorInfo _integratorInfo)
        {
            integratorInfo = _integratorInfo;

            cli = new AuthenticationServicePortClient();
            cli.Endpoint.Address = new EndpointAddress(integratorInfo.AuthLink);
        }

        public async Task<LoginResponse1> Login()
        {
            try
            {
                var request = new LoginRequest();
                request.USER_NAME = integratorInfo.APIUsername;
                request.PASSWORD = integratorInfo.APIPassword;
                // Overwrites any earlier session ID for the login request itself. If the reply
                // carries no session ID, this value stays in the shared header, and the other
                // controllers then send it.
                GetRequestHeader.SESSION_ID = "-1";
                request.REQUEST_HEADER = GetRequestHeader;
                var result = await cli.LoginAsync(request);

                if (result.LoginResponse.SESSION_ID != null)
                {
                    // The field is non-null here because the getter above created it. The new ID
                    // reaches the archive and invoice headers the next time their getters run.
                    _requestHeader.SESSION_ID = result.LoginResponse.SESSION_ID;
                }

                return result;
            }
            catch (Exception ex)
            {
                // Failures are rethrown as a plain Exception with the original message only.
                throw new Exception(ex.Message);
            }
        }

        public async Task<LogoutResponse1> Logout()
        {
            var request = new LogoutRequest();
            request.REQUEST_HEADER = GetRequestHeader;
            // Sends the current session ID; nothing here clears it from the shared header
            // afterwards.
            return await cli.LogoutAsync(request);

        }

        public async Task<GetGibUserListResponse1> GetEInvoiceUserList()
        {
            var request = new GetGibUserListRequest();
            request.REQUEST_HEADER = GetRequestHeader;

            request.DOCUMENT_TYPE = "INVOICE";
            // Requests users for the invoice document type across every alias type.
            request.ALIAS_TYPE = Calviza.Auth.ALIAS_TYPE.ALL;
            return await cli.GetGibUserListAsync(request);
        }

        public async Task<CheckUserResponse1> CheckUserFromGIB(string vkn)
        {
            var request = new CheckUserRequest();
            request.REQUEST_HEADER = GetRequestHeader;
            request.DOCUMENT_TYPE = "INVOICE";
            request.USER = new Calviza.Auth.GIBUSER();
            // The vkn argument is sent unchanged as the identifier of the user being checked.
            request.USER.IDENTIFIER = vkn;

            return await cli.CheckUserAsync(request);
        }

    }
}
