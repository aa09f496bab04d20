/*
 * Reads a Uyumsoft or Uyumsoft Solvera account's inbox or outbox through a single controller built
 * from the account. Header items map to the shared model, and Status codes become InvoiceStatus
 * values. Downloads return the service's bytes once it reports success.
 */
using LanveRia.Business.Abstract;
using LanveRia.Core.UyumsoftControllers;
using LanveRia.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using UyumsoftService;

namespace LanveRia.Business.Concrete
{
    /// <summary>
    /// A Uyumsoft (or Uyumsoft Solvera) account: inbox and outbox e-invoices.
    /// </summary>
    public class UyumsoftIntegrator : IBusinessIntegrator
    {
        private readonly IntegratorInfo integratorInfo;
        /// <summary>
        /// Built once in the constructor and shared by every call on this instance.
        /// </summary>
        private readonly UyumsoftController controller;

        public UyumsoftIntegrator(IntegratorInfo _integratorInfo)
        {
            integratorInfo = _integratorInfo;
            controller = new UyumsoftController(integratorInfo);
        }

        public async Task<List<InvoiceHeaderModel>> GetInvoiceOnlyHeaders(bool isOut, DateTime firstDate, DateTime lastDate)
        {
            // The direction picks between the outbox and inbox calls; both take the same date
            // range.
            IEnumerable<InvoiceListItem> items = isOut
                ? await controller.GetOutInvoiceHeaders(firstDate, lastDate)
                : await controller.GetInInvoiceHeaders(firstDate, lastDate);
            // Provider is copied from the account rather than fixed, so a Solvera row stays
            // Solvera. BusinessCommon.DownloadInvoices then sends it back to the same account.
            // InvoiceDate takes the item's ExecutionDate.
            return items.Select(x => new InvoiceHeaderModel
            {
                InvoiceNumber = x.DocumentId,
                ETTN = x.InvoiceId,
                EnvelopeIdentifier = x.EnvelopeIdentifier,
                IsOut = isOut,
                Provider = integratorInfo.Provider,
                Title = x.TargetTitle,
                VknTckn = x.TargetTcknVkn,
                InvoiceDate = x.ExecutionDate,
                TaxExclusiveAmount = x.TaxExclusiveAmount,
                PayableAmount = x.PayableAmount,
                Currency = x.DocumentCurrencyCode,
                Status = x.Status,
                EnumStatus = x.Status switch
                {
                    "Approved" => InvoiceStatus.Success,
                    "WaitingForApprovement" => InvoiceStatus.Waiting,
                    "Declined" => InvoiceStatus.Error,
                    _ => InvoiceStatus.UnknownError
                }
            }).ToList();
        }

        public async Task<byte[]> DownloadInvoice(InvoiceProps invoice)
        {
            var response = await controller.DownloadInvoice(invoice.IsOut, invoice.ETTN, invoice.InvoiceNumber);
            // A failed download throws with the service's message instead of returning empty
            // bytes.
            if (!response.IsSucceded)
            {
                throw new Exception(response.Message);
            }
            // Unlike the other integrators, the data is returned as is, without passing through
            // BusinessCommon.Unzip.
            return response.Value.Data;
        }
    }
}
