using LanveRia.Business.Abstract;
using LanveRia.Business.Concrete;
using LanveRia.Entities;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;

namespace LanveRia.Business.Common
{
    /// <summary>
    /// Serves the main window: lists and downloads invoices through each integrator account of a
    /// company and builds the exports from the downloaded UBL.
    /// </summary>
    public partial class BusinessCommon
    {
        private static IBusinessIntegrator CreateIntegrator(IntegratorInfo integratorInfo) => integratorInfo.Provider switch
        {
            Providers.Calviza => new CalvizaIntegrator(integratorInfo),
            Providers.Uyumsoft or Providers.UyumsoftSolvera => new UyumsoftIntegrator(integratorInfo),
            Providers.Mysoft => new MySoftIntegrator(integratorInfo),
            _ => throw new NotSupportedException($"{integratorInfo.Provider} entegratörü desteklenmiyor.")
        };

        /// <summary>
        /// Headers from every account of the user whose provider is not switched off, merged.
        /// </summary>
        public async Task<List<InvoiceHeaderModel>> GetInvoiceOnlyHeaders(bool isOut, DateTime firstDate, DateTime lastDate, InvoiceDownloaderUser user)
        {
            var headers = new List<InvoiceHeaderModel>();
            foreach (var integratorInfo in user.IntegratorInfos.Where(x => !UserSettings.DisabledProviders.Contains(x.Provider)))
            {
                headers.AddRange(await CreateIntegrator(integratorInfo).GetInvoiceOnlyHeaders(isOut, firstDate, lastDate));
            }
            return headers;
        }

        /// <summary>
        /// Downloads each invoice through the account of the provider it came from.
        /// </summary>
        public async Task DownloadInvoices(List<InvoiceProps> list, InvoiceDownloaderUser user)
        {
            foreach (var group in list.GroupBy(x => x.Provider))
            {
                var integratorInfo = user.IntegratorInfos.First(x => x.Provider == group.Key);
                await CreateIntegrator(integratorInfo).DownloadInvoices(group.ToList());
            }
        }

        /// <summary>
        /// The first file of a zip, or the content itself when it is not zipped.
        /// </summary>
        public static byte[] Unzip(byte[] content)
        {
            if (content == null || content.Length < 2 || content[0] != 'P' || content[1] != 'K')
            {
                return content;
            }
            using var archive = new ZipArchive(new MemoryStream(content));
            using var stream = new MemoryStream();
            archive.Entries.First().Open().CopyTo(stream);
            return stream.ToArray();
        }
    }
}
