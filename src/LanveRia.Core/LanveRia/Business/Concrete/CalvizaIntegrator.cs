/*
 * Reads a Calviza account's invoice lists and files and maps them onto the shared header model,
 * logging in once per instance before any service call. Outgoing headers merge the e-invoice list
 * with the e-archive list. The e-archive rows are flagged, and DownloadInvoice uses that flag to
 * choose the archive service for them. Content from downloads and previews goes through
 * BusinessCommon.Unzip, so zipped and plain responses come back alike.
 */
using LanveRia.Business.Abstract;
using LanveRia.Business.Common;
using LanveRia.Core.CalvizaControllers;
using LanveRia.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace LanveRia.Business.Concrete
{
    /// <summary>
    /// A Calviza account: e-invoices for both directions and, for outgoing, e-archive invoices.
    /// </summary>
    public class CalvizaIntegrator : IBusinessIntegrator
    {
        private readonly IntegratorInfo integratorInfo;
        /// <summary>
        /// Per instance. BusinessCommon creates a new integrator for each call, so each call logs
        /// in again.
        /// </summary>
        private bool isLoggedIn;

        public CalvizaIntegrator(IntegratorInfo _integratorInfo)
        {
            integratorInfo = _integratorInfo;
        }

        /// <summary>
        /// The session lives in IziAuthController's shared header, so each account logs in before
        /// its own calls.
        /// </summary>
        private async Task Login()
        {
            // The flag is set only after Login returns; if Login throws, it stays false and the
            // next call retries.
            if (!isLoggedIn)
            {
                await new IziAuthController(integratorInfo).Login();
                isLoggedIn = true;
            }
        }

        public async Task<List<InvoiceHeaderModel>> GetInvoiceOnlyHeaders(bool isOut, DateTime firstDate, DateTime lastDate)
        {
            await Login();
            // A response with no INVOICE list becomes an empty list rather than a null.
            var invoices = (await new IziInvoiceController(integratorInfo).GetInvoiceOnlyHeaders(isOut, firstDate, lastDate)).GetInvoiceResponse.INVOICE ?? [];
            // The counterparty depends on direction: the customer and receiver for outgoing, the
            // supplier and sender for incoming. Missing amounts become 0.
            var headers = invoices.Select(x => ToHeaderModel(isOut, x.ID, x.UUID, x.HEADER.ENVELOPE_IDENTIFIER, isOut ? x.HEADER.CUSTOMER : x.HEADER.SUPPLIER,
                isOut ? x.HEADER.RECEIVER : x.HEADER.SENDER, x.HEADER.ISSUE_DATE,
                x.HEADER.TAX_EXCLUSIVE_AMOUNT?.Value ?? 0, x.HEADER.PAYABLE_AMOUNT?.Value ?? 0, x.HEADER.PAYABLE_AMOUNT?.currencyID, x.HEADER.STATUS, x.HEADER.STATUS_DESCRIPTION, false)).ToList();

            if (isOut)
            {
                // E-archive invoices are outgoing only and carry no envelope, so the envelope is
                // passed as null.
                var archives = (await new IziArchiveController(integratorInfo).GetArchiveOnlyHeaders(isOut, firstDate, lastDate)).GetEArchiveInvoiceListResponse.INVOICE ?? [];
                headers.AddRange(archives.Select(x => ToHeaderModel(isOut, x.ID, x.UUID, null, x.HEADER.CUSTOMER, x.HEADER.RECEIVER, x.HEADER.ISSUE_DATE,
                    x.HEADER.TAX_EXCLUSIVE_AMOUNT?.Value ?? 0, x.HEADER.PAYABLE_AMOUNT?.Value ?? 0, x.HEADER.PAYABLE_AMOUNT?.currencyID, x.HEADER.STATUS, x.HEADER.STATUS_DESCRIPTION, true)));
            }
            return headers;
        }

        private static InvoiceHeaderModel ToHeaderModel(bool isOut, string id, string uuid, string envelope, string title, string vknTckn, DateTime date,
            decimal taxExclusive, decimal payable, string currency, string status, string statusDescription, bool isEArchive)
        {
            // Status shows the server's description when it gives one, else the raw code;
            // EnumStatus is always mapped from the raw code.
            return new InvoiceHeaderModel
            {
                InvoiceNumber = id,
                ETTN = uuid,
                EnvelopeIdentifier = envelope,
                IsOut = isOut,
                IsEArchive = isEArchive,
                Provider = Providers.Calviza,
                Title = title,
                VknTckn = vknTckn,
                InvoiceDate = date,
                TaxExclusiveAmount = taxExclusive,
                PayableAmount = payable,
                Currency = currency,
                Status = statusDescription ?? status,
                EnumStatus = ToInvoiceStatus(status)
            };
        }

        /// <summary>
        /// Any code not listed, null included, becomes UnknownError.
        /// </summary>
        private static InvoiceStatus ToInvoiceStatus(string status) => status switch
        {
            "SUCCEED" => InvoiceStatus.Success,
            "PROCESSING" => InvoiceStatus.Waiting,
            "FAILED" => InvoiceStatus.Error,
            _ => InvoiceStatus.UnknownError
        };

        /// <summary>
        /// The e-invoice as the server renders it in HTML.
        /// </summary>
        public async Task<string> GetPreInvoice(InvoiceProps invoice)
        {
            await Login();
            // The server takes the direction as the text "OUT" or "IN".
            var response = await new IziInvoiceController(integratorInfo).GetPreInvoice("HTML", invoice.ETTN, invoice.IsOut ? "OUT" : "IN");
            // First throws when the response holds no invoice; the content is unzipped if needed
            // and decoded as UTF-8.
            return Encoding.UTF8.GetString(BusinessCommon.Unzip(response.GetInvoiceWithTypeResponse.INVOICE.First().CONTENT));
        }

        public async Task<byte[]> DownloadInvoice(InvoiceProps invoice)
        {
            await Login();
            // E-archive rows, marked while headers were built, need the archive service; all other
            // rows use the e-invoice service.
            if (invoice.IsEArchive)
            {
                var archive = await new IziArchiveController(integratorInfo).GetArchiveWithUUID(invoice.ETTN, invoice.InvoiceNumber);
                return BusinessCommon.Unzip(archive.ArchiveInvoiceReadResponse.INVOICE.First().CONTENT);
            }
            var response = await new IziInvoiceController(integratorInfo).GetCompressedEInvoiceWithUUID(invoice.IsOut, invoice.ETTN, invoice.InvoiceNumber);
            return BusinessCommon.Unzip(response.GetInvoiceResponse.INVOICE.First().CONTENT);
        }
    }
}
