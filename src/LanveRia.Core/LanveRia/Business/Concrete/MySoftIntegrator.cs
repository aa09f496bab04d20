/*
 * Reads a MySoft account's inbox or outbox through one controller built from the account's link
 * and credentials. Headers arrive in pages: each response's afterValue is sent back until the
 * server stops returning one. Each item is then mapped to the shared header model. Downloads come
 * back as base64 text, which is decoded and unzipped into raw bytes.
 */
using LanveRia.Business.Abstract;
using LanveRia.Business.Common;
using LanveRia.Core.MySoftControllers;
using LanveRia.Entities;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;

namespace LanveRia.Business.Concrete
{
    /// <summary>
    /// A MySoft account, reached at the base link of its EInvoiceLink.
    /// </summary>
    public class MySoftIntegrator : IBusinessIntegrator
    {
        private readonly MySoftController controller;

        public MySoftIntegrator(IntegratorInfo integratorInfo)
        {
            controller = new MySoftController(integratorInfo.EInvoiceLink, integratorInfo.APIUsername, integratorInfo.APIPassword);
        }

        /// <summary>
        /// Reads page after page, passing back the afterValue of each until none is given.
        /// </summary>
        public async Task<List<InvoiceHeaderModel>> GetInvoiceOnlyHeaders(bool isOut, DateTime firstDate, DateTime lastDate)
        {
            var items = new List<HeaderItem>();
            // Null requests the first page.
            int? afterValue = null;
            do
            {
                var response = isOut
                    ? await controller.GetOutboxHeaders(new OutboxHeadersRequestDto { FirstDate = firstDate, LastDate = lastDate, afterValue = afterValue })
                    : await controller.GetInboxHeaders(new InboxHeadersRequestDto { FirstDate = firstDate, LastDate = lastDate, afterValue = afterValue });
                // A null response and a failed one are both fatal; the fallback text covers a
                // response that has no message.
                if (response?.succeed != true)
                {
                    throw new Exception(response?.message ?? "MySoft'tan yanıt alınamadı.");
                }
                // A page with null data adds nothing, but its afterValue is still followed.
                items.AddRange(response.data ?? new List<HeaderItem>());
                afterValue = response.afterValue;
            } while (afterValue != null);

            // docDate must match "yyyy-MM-dd HH:mm:ss" exactly, or ParseExact throws. Null amounts
            // become 0. The Turkish status texts map to Success, Waiting and Error; any other text
            // becomes UnknownError.
            return items.Select(x => new InvoiceHeaderModel
            {
                InvoiceNumber = x.docNo,
                ETTN = x.ettn,
                IsOut = isOut,
                Provider = Providers.Mysoft,
                Title = x.accountName,
                VknTckn = x.vknTckn,
                InvoiceDate = DateTime.ParseExact(x.docDate, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                TaxExclusiveAmount = Convert.ToDecimal(x.taxExclusiveAmount ?? 0),
                PayableAmount = Convert.ToDecimal(x.payableAmount ?? 0),
                Currency = x.currencyCode,
                Status = x.invoiceStatusText,
                EnumStatus = x.invoiceStatusText switch
                {
                    "Onaylandı" => InvoiceStatus.Success,
                    "Beklemede" => InvoiceStatus.Waiting,
                    "Reddedildi" => InvoiceStatus.Error,
                    _ => InvoiceStatus.UnknownError
                }
            }).ToList();
        }

        public async Task<byte[]> DownloadInvoice(InvoiceProps invoice)
        {
            // The direction picks the endpoint, and both are called with the ETTN alone.
            var response = invoice.IsOut ? await controller.DownloadOutboxInvoice(invoice.ETTN) : await controller.DownloadInboxInvoice(invoice.ETTN);
            if (response?.succeed != true)
            {
                // The message may be null here, in which case the exception carries the default
                // text.
                throw new Exception(response?.message);
            }
            // The data is base64 and may or may not be zipped; Unzip handles both cases.
            return BusinessCommon.Unzip(Convert.FromBase64String(response.data));
        }
    }
}
