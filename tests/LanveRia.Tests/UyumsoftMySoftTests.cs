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
    public class UyumsoftMySoftTests
    {
        private readonly BusinessCommon business = new BusinessCommon();

        private static IntegratorInfo Account(Providers provider, string password = null) => provider == Providers.Uyumsoft
            ? (password == null ? Stub.Uyumsoft() : Stub.Uyumsoft(password))
            : (password == null ? Stub.MySoft() : Stub.MySoft(password));

        [Theory]
        [InlineData(Providers.Uyumsoft, false, "CKP2026000000450")]
        [InlineData(Providers.Uyumsoft, true, "BGZ2026000000077")]
        [InlineData(Providers.Mysoft, false, "OTL2026000000019,SKR2026000001201,SKR2026000001288")]
        [InlineData(Providers.Mysoft, true, "ILG2026000000530")]
        public async Task HeadersOfEachDirection(Providers provider, bool isOut, string numbers)
        {
            var headers = await business.GetInvoiceOnlyHeaders(isOut, Stub.November, Stub.NovemberEnd, Stub.User(Account(provider)));

            Assert.Equal(numbers, string.Join(",", headers.Select(x => x.InvoiceNumber).OrderBy(x => x)));
            Assert.All(headers, x => Assert.Equal(isOut, x.IsOut));
            Assert.All(headers, x => Assert.Equal(provider, x.Provider));
        }

        [Fact]
        public async Task HeaderColumnsAreMapped()
        {
            var uyumsoft = (await business.GetInvoiceOnlyHeaders(true, Stub.November, Stub.NovemberEnd, Stub.User(Stub.Uyumsoft()))).Single();
            var mySoft = (await business.GetInvoiceOnlyHeaders(false, Stub.November, Stub.November.AddDays(5), Stub.User(Stub.MySoft()))).Single();

            Assert.Equal(("Moda Giyim A.Ş.", "2233445566", 56000m, 61600m, InvoiceStatus.Waiting),
                (uyumsoft.Title, uyumsoft.VknTckn, uyumsoft.TaxExclusiveAmount, uyumsoft.PayableAmount, uyumsoft.EnumStatus));
            Assert.Equal(("Sakarya Akaryakıt A.Ş.", "1029384756", 51000m, 61200m, InvoiceStatus.Success, new DateTime(2026, 11, 2, 7, 45, 0)),
                (mySoft.Title, mySoft.VknTckn, mySoft.TaxExclusiveAmount, mySoft.PayableAmount, mySoft.EnumStatus, mySoft.InvoiceDate));
        }

        [Theory]
        [InlineData(Providers.Uyumsoft)]
        [InlineData(Providers.Mysoft)]
        public async Task DownloadFillsTheUbl(Providers provider)
        {
            var user = Stub.User(Account(provider));
            var list = (await business.GetInvoiceOnlyHeaders(false, Stub.November, Stub.NovemberEnd, user)).Cast<InvoiceProps>().ToList();
            list.Add(new InvoiceProps { ETTN = "bilinmeyen", Provider = provider });
            var progress = new List<string>();
            var errors = new List<string>();
            var subscriber = new object();
            MessagingCenter.Subscribe<IBusinessIntegrator, Tuple<bool, string, string>>(subscriber, "BusinessInvoice_ProgressBarUpdated", (s, e) => progress.Add(e.Item2));
            MessagingCenter.Subscribe<IBusinessIntegrator, Tuple<bool, string, string, string>>(subscriber, "BusinessIntegrator_ErrorBlowedUp", (s, e) => errors.Add(e.Item2 + " " + e.Item3));

            await business.DownloadInvoices(list, user);

            Assert.Equal(list.SkipLast(1).Select(x => x.ETTN), progress);
            Assert.All(list.SkipLast(1), x => Assert.Contains("<cbc:UUID>" + x.ETTN + "</cbc:UUID>", Encoding.UTF8.GetString(x.UBL)));
            Assert.Equal(new[] { "bilinmeyen Fatura İndirelemedi" }, errors);
        }

        [Theory]
        [InlineData(Providers.Uyumsoft, "şifre hatalı")]
        [InlineData(Providers.Mysoft, "Yetkisiz erişim")]
        public async Task WrongPasswordFails(Providers provider, string message)
        {
            var ex = await Assert.ThrowsAnyAsync<Exception>(() => business.GetInvoiceOnlyHeaders(false, Stub.November, Stub.NovemberEnd, Stub.User(Account(provider, "yanlış"))));
            Assert.Contains(message, ex.Message);
        }
    }
}
