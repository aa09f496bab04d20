using LanveRia.Entities;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LanveRia.Business.Abstract
{
    /// <summary>
    /// One integrator account of a company: lists its invoice headers and downloads their UBL.
    /// </summary>
    public interface IBusinessIntegrator
    {
        Task<List<InvoiceHeaderModel>> GetInvoiceOnlyHeaders(bool isOut, DateTime firstDate, DateTime lastDate);

        /// <summary>
        /// The UBL of one invoice as the integrator returns it, unzipped.
        /// </summary>
        Task<byte[]> DownloadInvoice(InvoiceProps invoice);

        /// <summary>
        /// Fills each invoice's UBL. Per invoice it sends BusinessInvoice_ProgressBarUpdated, or
        /// BusinessIntegrator_ErrorBlowedUp when that one could not be downloaded, and goes on.
        /// </summary>
        async Task DownloadInvoices(List<InvoiceProps> list)
        {
            foreach (var invoice in list)
            {
                try
                {
                    invoice.UBL = await DownloadInvoice(invoice);
                    MessagingCenter.Send<IBusinessIntegrator, Tuple<bool, string, string>>(this, "BusinessInvoice_ProgressBarUpdated",
                        Tuple.Create(invoice.IsOut, invoice.ETTN, invoice.EnvelopeIdentifier));
                }
                catch (Exception ex)
                {
                    Logger.Logger.AddLog(ex);
                    MessagingCenter.Send<IBusinessIntegrator, Tuple<bool, string, string, string>>(this, "BusinessIntegrator_ErrorBlowedUp",
                        Tuple.Create(invoice.IsOut, invoice.ETTN, "Fatura İndirelemedi", invoice.EnvelopeIdentifier));
                }
            }
        }
    }
}
