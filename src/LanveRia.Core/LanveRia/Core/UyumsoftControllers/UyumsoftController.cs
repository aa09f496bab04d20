/*
 * Reads invoice lists and invoice data from a SOAP integration service through a generated
 * IntegrationClient. All instances share one lazily built BasicHttpBinding. Each instance owns a
 * client aimed at the integrator's e-invoice link and authenticated with the integrator's username
 * and password. The list methods page through results until they get a short or empty page,
 * collecting the items into a single list. DownloadInvoice picks the inbox or outbox call by
 * direction.
 */
using LanveRia.Entities;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using UyumsoftService;
using System.ServiceModel;
using System.Xml;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LanveRia.Core.UyumsoftControllers
{
    public class UyumsoftController
    {
        IntegrationClient client; 
        /// <summary>
        /// Static, so the binding built for the first instance serves every later one.
        /// </summary>
        static BasicHttpBinding binding;

        IntegratorInfo integratorInfo;
        public static BasicHttpBinding Binding
        {
            get
            {
                if (binding == null)
                {
                    binding = new BasicHttpBinding();
                    // The long timeouts and maximum message and reader sizes let large lists and
                    // invoice documents pass without hitting WCF's default limits.
                    binding.CloseTimeout = TimeSpan.FromMinutes(20);
                    binding.OpenTimeout = TimeSpan.FromMinutes(20);
                    binding.ReceiveTimeout = TimeSpan.FromMinutes(20);
                    binding.SendTimeout = TimeSpan.FromMinutes(20);
                    binding.MaxBufferSize = int.MaxValue;
                    binding.MaxBufferPoolSize = int.MaxValue;
                    binding.MaxReceivedMessageSize = int.MaxValue;
                    binding.ReaderQuotas = XmlDictionaryReaderQuotas.Max;
                    // TransportWithMessageCredential needs an HTTPS endpoint and sends the
                    // username and password set on ClientCredentials inside the SOAP message.
                    binding.Security.Mode = BasicHttpSecurityMode.TransportWithMessageCredential;
                }
                return binding;
            }
        }
        
        public UyumsoftController(IntegratorInfo _integratorInfo)
        {
            integratorInfo = _integratorInfo;
            
            if (client == null)
            {
                client = new UyumsoftService.IntegrationClient(Binding, new EndpointAddress(new Uri(integratorInfo.EInvoiceLink)));
                // Credentials are set on this client only; the shared binding carries none.
                client.ClientCredentials.UserName.UserName = integratorInfo.APIUsername;
                client.ClientCredentials.UserName.Password = integratorInfo.APIPassword;
            }
        }
        
        /// <summary>
        /// Requests 500 items a page until a page returns fewer or none; a failed call throws with
        /// the service's message. Offset is not used.
        /// </summary>
        public async Task<List<InboxInvoiceListItem>> GetInInvoiceHeaders(DateTime firstDate, DateTime lastDate, int offset = 0)
        {
            var result = new InboxInvoiceListResponse();
            var inBoxInvoiceList = new List<InboxInvoiceListItem>();
            // The page index starts at 0 and rises only after a page that returned items.
            var index = 0;

            do
            {
                result = await client.GetInboxInvoiceListAsync(new InboxInvoiceListQueryModel
                {
                    ExecutionEndDate = lastDate,
                    ExecutionStartDate = firstDate,
                    PageSize = 500,
                    PageIndex = index,
                });

                if (result.Value.Items != null)
                {
                    inBoxInvoiceList.AddRange(result.Value.Items);
                    index++;
                }
                
                // A failed call stops paging with the service's message, so the caller never takes a
                // partial list for the whole one.
                if (result.IsSucceded == false)
                {
                    throw new Exception(result.Message);
                }
                
                // For 1000 matching invoices, pages 0 and 1 return 500 each and the loop
                // continues; page 2 comes back empty and this break ends it with 1000 items. For
                // 1200 invoices, page 2 returns 200 and the while condition stops the loop
                // instead.
                if (result.Value.Items == null || result.Value.Items.Length == 0)
                {
                    break;
                }
            } while (result.Value.Items?.Length == 500);
            
            return inBoxInvoiceList;
        }
        
        /// <summary>
        /// Same paging as the inbox, at 1000 per page; a short page ends the loop and a failed call
        /// throws.
        /// </summary>
        public async Task<List<OutboxInvoiceListItem>> GetOutInvoiceHeaders(DateTime firstDate, DateTime lastDate, int offset = 0)
        {
            var result = new OutboxInvoiceListResponse();
            var outBoxInvoiceList = new List<OutboxInvoiceListItem>();
            var index = 0;

            do
            {
                result = await client.GetOutboxInvoiceListAsync(new OutboxInvoiceListQueryModel
                {
                    ExecutionEndDate = lastDate,
                    ExecutionStartDate = firstDate,
                    PageSize = 1000,
                    PageIndex = index,
                });

                if (result.Value.Items != null)
                {
                    outBoxInvoiceList.AddRange(result.Value.Items);
                    index++;
                }
                
                if (result.IsSucceded == false)
                {
                    throw new Exception(result.Message);
                }
            } while (result.Value.Items?.Length == 1000);

            return outBoxInvoiceList;
        }
        
        public async Task<InvoiceDataResponse> DownloadInvoice(bool isOut, string UUID, string ID)
        {
            // isOut false reads from the inbox and true from the outbox, in both cases looking the
            // invoice up by UUID.
            if (isOut == false)
                return await client.GetInboxInvoiceDataAsync(UUID);
            else
                return await client.GetOutboxInvoiceDataAsync(UUID);
        }
        
    }
}
