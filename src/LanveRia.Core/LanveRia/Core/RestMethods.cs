/*
 * Provides stateless helpers for one-off HTTP calls. Each call builds an HttpRequestMessage, sends
 * it through a new HttpClient that is disposed when the call ends, and reads the body. GetAsync
 * returns the raw text. PostAsync encodes the input as a form or as JSON, depending on the media
 * type given, and deserializes the JSON reply into T.
 */
using Newtonsoft.Json;
using System;
using System.Text;
using System.Net.Http;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http.Headers;

namespace LanveRia.Core
{
    public class RestMethods
    {
        public async Task<string> GetAsync(string websiteLink, Dictionary<string, string> headers)
        {
            var request = new HttpRequestMessage(HttpMethod.Get, websiteLink);
            foreach (KeyValuePair<string, string> item in headers)
            {
                // Content-Type is a content header rather than a request header, so Headers.Add
                // would reject it. The key "content_type" instead attaches an empty body with that
                // media type and also sends the value as Accept.
                if (item.Key == "content_type")
                {
                    request.Content = new StringContent(string.Empty, Encoding.UTF8, item.Value);
                    request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse(item.Value));
                }
                else
                {
                    request.Headers.Add(item.Key, item.Value);
                }
            }
            
            using HttpClient httpClient = new HttpClient();
            HttpResponseMessage httpResponseMessage = await httpClient.SendAsync(request);

            return await httpResponseMessage.Content.ReadAsStringAsync();
        }
        
        public Dictionary<string, TValue> ToDictionary<TValue>(object obj)
        {
            var json = JsonConvert.SerializeObject(obj);
            // Works by a JSON round trip. A flat object with a = "x" and n = 5 becomes
            // {"a":"x","n":"5"} when TValue is string, and a null object yields a null dictionary.
            var dictionary = JsonConvert.DeserializeObject<Dictionary<string, TValue>>(json);
            return dictionary;
        }
        
        public async Task<T> PostAsync<T>(object input, string websiteLink, string headerName = null)
        {
            try
            {
                HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, websiteLink);
                // headerName sets both the Accept header and, through this placeholder body, the
                // Content-Type. Any media type other than the two below keeps the empty body.
                request.Content = new StringContent(string.Empty, Encoding.UTF8, headerName);
                request.Headers.Accept.Add(MediaTypeWithQualityHeaderValue.Parse(headerName));

                if (headerName == "application/x-www-form-urlencoded")
                {
                    var dictionary = ToDictionary<string>(input);
                    request.Content = new FormUrlEncodedContent(dictionary);
                }
                else if (headerName == "application/json")
                {
                    request.Content = new StringContent(JsonConvert.SerializeObject(input), Encoding.UTF8, headerName);
                }
                
                using HttpClient httpClient = new HttpClient();
                HttpResponseMessage httpResponseMessage = await httpClient.SendAsync(request);
                string senderResult = await httpResponseMessage.Content.ReadAsStringAsync();
                
                return JsonConvert.DeserializeObject<T>(senderResult);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                // A bare throw keeps the original exception and its stack after the console log.
                throw;
            }
        }
        
    }
}
