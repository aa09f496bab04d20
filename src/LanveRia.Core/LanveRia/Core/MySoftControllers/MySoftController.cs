/*
 * Talks to a REST e-document API through one HttpClient per controller instance. The base address
 * comes from the constructor or from a built-in default. When the instance has no token, the first
 * Get or Post calls Login. Login posts the stored username and password as a form to the token
 * endpoint and installs the returned token as the client's default Authorization header. The
 * public download and header-list methods pick an endpoint and deserialize the JSON reply into the
 * DTOs declared below, whose property names match the JSON fields.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
using System.Globalization;

namespace LanveRia.Core.MySoftControllers
{
    public class MySoftController
    {
        string username;
        string password;
        private string baseLink = "https://edocumentapi.mysoft.com.tr";
        /// <summary>
        /// One client per instance; its default headers carry the token, so every request through
        /// this instance shares the same login.
        /// </summary>
        private HttpClient httpClient = new HttpClient();
        
        public MySoftController(string _url, string _username, string _password)
        {
            // A null, empty or whitespace URL falls back to the default base address, and the
            // helpers' relative paths resolve against whichever address is chosen.
            baseLink = !string.IsNullOrWhiteSpace(_url) ? _url : baseLink;

            httpClient.BaseAddress = new Uri(baseLink);
            username = _username;
            password = _password;
        }
        
        private bool IsLoggedIn()
        {
            // Only the token part of the Authorization header is checked, so a header with a
            // scheme but no token counts as logged out.
            return !string.IsNullOrWhiteSpace(httpClient.DefaultRequestHeaders.Authorization?.Parameter);
        }
        
        public async Task Login()
        {
            var loginRequest = new LoginRequestDto() { username = username, password = password };
            // The login body is form-encoded rather than JSON: username, password and the fixed
            // grant_type become three form fields.
            var response = await PostUrlEncoded<LoginResponseDto>(loginRequest, "/oauth/token");

            // A failed login stops the call that needed it; no request goes out unauthenticated.
            if (string.IsNullOrWhiteSpace(response?.access_token))
            {
                throw new Exception("MySoft'a giriş yapılamadı. Kullanıcı adı ve şifrenizi kontrol ediniz.");
            }

            // For a reply with token_type "bearer" and access_token "abc", every later request
            // carries "Authorization: bearer abc".
            httpClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue(response.token_type, response.access_token);
        }

        public async Task<GetInvoiceXMLResponseDto> DownloadInboxInvoice(string ettn)
        {
            // Returns the service's JSON envelope, with the document itself in its data string.
            return await Get<GetInvoiceXMLResponseDto>("/api/InvoiceInbox/getInvoiceInboxUBLXMLAsZip?invoiceETTN=" + ettn);
        }

        public async Task<GetInvoiceXMLResponseDto> DownloadOutboxInvoice(string ettn)
        {
            return await Get<GetInvoiceXMLResponseDto>("/api/InvoiceOutbox/getInvoiceOutboxXMLAsZip?invoiceETTN=" + ettn);
        }
        
        public async Task<HeaderResponseDto> GetInboxHeaders(InboxHeadersRequestDto requestModel)
        {
            // The request DTO's date strings and optional filters are serialized as the JSON body.
            return await Post<HeaderResponseDto>(requestModel, "/api/InvoiceInbox/getInvoiceInboxWithHeaderInfoListForPeriod");
        }
        
        public async Task<HeaderResponseDto> GetOutboxHeaders(OutboxHeadersRequestDto requestModel)
        {
            return await Post<HeaderResponseDto>(requestModel, "/api/InvoiceOutbox/getInvoiceOutboxWithHeaderInfoList");
        }
        
        private async Task<T> Get<T>(string extension, bool isDeserialize = true)
        {
            // The token path is exempt from the login check, so a request to it never triggers a
            // login.
            if (!IsLoggedIn() && extension != "/oauth/token")
            {
                await Login();
            }
            
            var response = await httpClient.GetAsync(extension);
            // The HTTP status code is not checked. An error reply's body is deserialized into T
            // like a successful one, so callers should look at fields such as succeed and message.
            var content = await response.Content.ReadAsStringAsync();

            if (isDeserialize)
            {
                return JsonConvert.DeserializeObject<T>(content);
            }
            else
            {
                // With isDeserialize false, the raw body goes through Convert.ChangeType: for T
                // string it comes back unchanged, for T int a body of "42" becomes 42, and a body
                // that cannot convert throws.
                return (T)Convert.ChangeType(content, typeof(T));
            }
        }
        
        private async Task<T> Post<T>(object input, string extension, bool isDeserialize = true)
        {
            if (!IsLoggedIn() && extension != "/oauth/token")
            {
                await Login();
            }

            var json = JsonConvert.SerializeObject(input);
            // A null input sends no body at all; any other input is sent as UTF-8 JSON.
            var response = await httpClient.PostAsync(extension, input == null ? null : new StringContent(json, System.Text.Encoding.UTF8, "application/json"));
            var content = await response.Content.ReadAsStringAsync();

            if (isDeserialize)
            {
                return JsonConvert.DeserializeObject<T>(content);
            }
            else
            {
                return (T)Convert.ChangeType(content, typeof(T));
            }
        }
        
        private async Task<T> PostUrlEncoded<T>(object input, string extension, bool isDeserialize = true)
        {
            // Login reaches this helper with the token path, so the check is skipped there;
            // without that exception, Login would call itself again.
            if (!IsLoggedIn() && extension != "/oauth/token")
            {
                await Login();
            }

            var form = new Dictionary<string, string>();
            // Each top-level property of the input becomes one form field, and a null value is
            // sent as an empty string. A nested object would be sent as its JSON text.
            var jobj = JObject.FromObject(input);

            foreach (var j in jobj)
            {
                form.Add(j.Key, j.Value?.ToString() ?? "");
            }

            var response = await httpClient.PostAsync(extension, new FormUrlEncodedContent(form));
            var content = await response.Content.ReadAsStringAsync();

            if (isDeserialize)
            {
                return JsonConvert.DeserializeObject<T>(content);
            }
            else
            {
                return (T)Convert.ChangeType(content, typeof(T));
            }
        }
        
        /// <summary>
        /// Shape of the token reply; Login builds the Authorization header from token_type and
        /// access_token.
        /// </summary>
        private class LoginResponseDto
        {
            public string access_token { get; set; }
            public string token_type { get; set; }
            public int expires_in { get; set; }
            public string refresh_token { get; set; }
        }

        private class LoginRequestDto
        {
            public string username { get; set; }
            public string password { get; set; }
            /// <summary>
            /// Getter-only, yet JObject.FromObject still serializes it, so every login form carries
            /// grant_type=password.
            /// </summary>
            public string grant_type { get => "password"; }
        }
    }
    
    public class InboxHeadersRequestDto
    {
        /// <summary>
        /// The JSON serializer ignores FirstDate and LastDate, so the dates reach the wire only
        /// through the formatted startDate and endDate strings.
        /// </summary>
        [JsonIgnore]
        public DateTime FirstDate { get; set; }
        [JsonIgnore]
        public DateTime LastDate { get; set; }
        /// <summary>
        /// Formatted with the invariant culture's calendar and no time zone, so 2024-03-05 14:30 is
        /// sent as "2024-03-05 14:30:00" in local time.
        /// </summary>
        public string startDate { get => FirstDate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); }
        public string endDate { get => LastDate.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture); }
        /// <summary>
        /// These nulls are still written as JSON null, because Json.NET includes null properties
        /// unless it is told otherwise.
        /// </summary>
        public string pkAlias { get; set; } = null;
        public bool isUseDocDate { get; set; } = false;
        public int? afterValue { get; set; } = null;
        public int? limit { get; set; } = null;
        public string tenantIdentifierNumber { get; set; } = null;
        public int cessionStatus { get; set; } = 0;
    }
    
    /// <summary>
    /// Posted to the outbox list endpoint with the inbox fields plus eDocumentType.
    /// </summary>
    public class OutboxHeadersRequestDto : InboxHeadersRequestDto
    {
        public string eDocumentType { get; set; }
    }
    
    /// <summary>
    /// Amounts are nullable, so a missing or null JSON amount stays null rather than becoming 0.
    /// Dates stay as the strings the service sends and are not parsed.
    /// </summary>
    public class HeaderItem
    {
        public string id { get; set; }
        public string profile { get; set; }
        public string invoiceStatusText { get; set; }
        public string invoiceType { get; set; }
        public string ettn { get; set; }
        public string docNo { get; set; }
        public string docDate { get; set; }
        public string pkAlias { get; set; }
        public string gbAlias { get; set; }
        public string vknTckn { get; set; }
        public string accountName { get; set; }
        public double? lineExtensionAmount { get; set; }
        public double? taxExclusiveAmount { get; set; }
        public double? taxInclusiveAmount { get; set; }
        public double? payableRoundingAmount { get; set; }
        public double? payableAmount { get; set; }
        public double? allowanceTotalAmount { get; set; }
        public double? taxTotalTra { get; set; }
        public string currencyCode { get; set; }
        public double? currencyRate { get; set; }
        public string createDate { get; set; }
        public string referanceKey { get; set; }
    }
    
    public class HeaderResponseDto
    {
        public List<HeaderItem> data { get; set; }
        /// <summary>
        /// succeed, message and errorCode are the only outcome signal, since the helpers do not
        /// check the HTTP status.
        /// </summary>
        public bool succeed { get; set; }
        public string message { get; set; }
        public string errorCode { get; set; }
        public int? afterValue { get; set; }
    }
    
    public class GetInvoiceXMLResponseDto
    {
        /// <summary>
        /// The document payload arrives as a string; decoding it is left to the caller.
        /// </summary>
        public string data { get; set; }
        public bool succeed { get; set; }
        public string message { get; set; }
        public string errorCode { get; set; }
        public int afterValue { get; set; }
    }
}
