using LanveRia.Business.Abstract;
using LanveRia.Business.Common;
using LanveRia.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace LanveRia.Tests
{
    public class CalvizaTests
    {
        private readonly BusinessCommon business = new BusinessCommon();

        [Fact]
        public async Task IncomingHeadersAreThoseOfTheDateRange()
        {
            var headers = await business.GetInvoiceOnlyHeaders(false, Stub.November, Stub.NovemberEnd, Stub.User(Stub.Calviza()));

            Assert.Equal(new[] { "EGE2026000000112", "MRM2026000000045" }, headers.Select(x => x.InvoiceNumber).OrderBy(x => x));
            var header = headers.Single(x => x.InvoiceNumber == "EGE2026000000112");
            Assert.Equal("Ege Zeytincilik A.Ş.", header.Title);
            Assert.Equal("7788990011", header.VknTckn);
            Assert.Equal(45000m, header.TaxExclusiveAmount);
            Assert.Equal(49500m, header.PayableAmount);
            Assert.Equal(InvoiceStatus.Waiting, header.EnumStatus);
            Assert.False(header.IsOut);
        }

        [Fact]
        public async Task OutgoingHeadersIncludeTheEArchiveInvoice()
        {
            var headers = await business.GetInvoiceOnlyHeaders(true, Stub.November, Stub.NovemberEnd, Stub.User(Stub.Calviza()));

            Assert.Equal(4, headers.Count);
            var archive = headers.Single(x => x.IsEArchive);
            Assert.Equal("EAR2026000000031", archive.InvoiceNumber);
            Assert.Equal("12345678901", archive.VknTckn);
            Assert.Equal("Başkent Market A.Ş.", headers.Single(x => x.InvoiceNumber == "ANA2026000000201").Title);
            Assert.Equal(InvoiceStatus.Error, headers.Single(x => x.InvoiceNumber == "ANA2026000000203").EnumStatus);
        }

        [Fact]
        public async Task DownloadFillsTheUblAndReportsEachInvoice()
        {
            var user = Stub.User(Stub.Calviza());
            var list = (await business.GetInvoiceOnlyHeaders(true, Stub.November, Stub.NovemberEnd, user)).Cast<InvoiceProps>().ToList();
            list.Add(new InvoiceProps { ETTN = "00000000-0000-0000-0000-000000000000", EnvelopeIdentifier = "yok", IsOut = true, Provider = Providers.Calviza });
            var progress = new List<string>();
            var errors = new List<Tuple<bool, string, string, string>>();
            var subscriber = new object();
            MessagingCenter.Subscribe<IBusinessIntegrator, Tuple<bool, string, string>>(subscriber, "BusinessInvoice_ProgressBarUpdated", (s, e) => progress.Add(e.Item2));
            MessagingCenter.Subscribe<IBusinessIntegrator, Tuple<bool, string, string, string>>(subscriber, "BusinessIntegrator_ErrorBlowedUp", (s, e) => errors.Add(e));

            await business.DownloadInvoices(list, user);

            Assert.Equal(list.Take(4).Select(x => x.ETTN), progress);
            Assert.All(list.Take(4), x => Assert.Contains("<cbc:ID>" + x.InvoiceNumber + "</cbc:ID>", Encoding.UTF8.GetString(x.UBL)));
            var error = Assert.Single(errors);
            Assert.Equal(Tuple.Create(true, "00000000-0000-0000-0000-000000000000", "Fatura İndirelemedi", "yok"), error);
            Assert.Null(list[4].UBL);
        }

        [Fact]
        public async Task DisabledProviderIsSkipped()
        {
            UserSettings.DisabledProviders.Add(Providers.Calviza);
            try
            {
                Assert.Empty(await business.GetInvoiceOnlyHeaders(false, Stub.November, Stub.NovemberEnd, Stub.User(Stub.Calviza("yanlış"))));
            }
            finally
            {
                UserSettings.DisabledProviders.Remove(Providers.Calviza);
            }
        }

        [Fact]
        public async Task WrongPasswordFails()
        {
            var ex = await Assert.ThrowsAnyAsync<Exception>(() => business.GetInvoiceOnlyHeaders(false, Stub.November, Stub.NovemberEnd, Stub.User(Stub.Calviza("yanlış"))));
            Assert.Contains("şifre hatalı", ex.Message);
        }
    }
}
