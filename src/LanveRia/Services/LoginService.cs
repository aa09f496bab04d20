using LanveRia.Entities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace LanveRia.Services
{
    public class LoginService
    {
        private HttpClient client;
        public LoginService()
        {
            client = new HttpClient();
            client.BaseAddress = new Uri(AppConfig.LoginApiLink);
        }

        public async Task<List<InvoiceDownloaderUser>> LoginAsync(string username,string pass)
        {
            try
            {
                // The status code is not checked, so an error response body reaches
                // deserialization.
                var response = await client.PostAsync("Manager/GetManagerUsers", new StringContent(JsonConvert.SerializeObject(new { username = username, pass = pass }), Encoding.UTF8, "application/json"));
                var responseInStr=await response.Content.ReadAsStringAsync();
                // A body of "null" yields a null list, not an empty one.
                var users = JsonConvert.DeserializeObject<List<InvoiceDownloaderUser>>(responseInStr);
                return users;
            }
            catch (Exception ex)
            {
                // A request that got no answer (no host, no connection, a time-out) is reported as a
                // connection problem; any other error, including a server error status or a
                // response that is not a JSON user list, is reported as a credentials problem.
                if (ex is HttpRequestException || ex is TaskCanceledException || ex.Message.Contains("No such host is known"))
                {
                    throw new Exception("İnternet Bağlantınızı Kontrol Ediniz");
                }
                throw new Exception("Kullanıcı Adı ve Şifrenizi Kontrol Ediniz.");
            }

        }
    }
}
