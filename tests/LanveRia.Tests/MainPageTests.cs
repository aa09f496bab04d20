/*
 * Lists invoice headers through the main view model against the services Stub starts, and checks
 * the constructor's defaults, the per-provider field mapping, the skipping of disabled providers,
 * failed logins and the HTML preview. GetHeaders fills HeadersInList or HeadersOutList by its
 * direction flag, and IsBusy must be false once it returns. Stub.MainPage sets a fixed month range
 * that some tests move or reverse before listing.
 */
using LanveRia.Entities;
using LanveRia.Entities.Extensions;
using LanveRia.ViewModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace LanveRia.Tests
{
    public class MainPageTests
    {
        [Fact]
        public void OpensWithThePreviousMonthAndTheUsersOfLoginAndTheUsersFile()
        {
            Directory.CreateDirectory(AppConfig.DataFolder);
            // The users file holds one user, and the constructor adds it after the users it is
            // given, which produces the order checked below.
            File.WriteAllText(AppConfig.UsersJsonFile, JsonConvert.SerializeObject(new[] { Stub.User(Stub.MySoft()) }));
            try
            {
                var viewModel = new MainPageViewModel(new List<InvoiceDownloaderUser> { Stub.User(Stub.Calviza()) });

                var firstOfMonth = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                // On any day, the range runs from the first to the last day of the month before.
                // AddDays(-1) on the first of this month gives that last day whatever its length.
                Assert.Equal((firstOfMonth.AddMonths(-1), firstOfMonth.AddDays(-1)), (viewModel.DateTimeStart, viewModel.DateTimeEnd));
                Assert.Equal(new[] { Providers.Calviza, Providers.Mysoft }, viewModel.UserList.Select(x => x.IntegratorInfos[0].Provider));
                Assert.Equal(new[] { "Sadece Excel", "Malzemeli Excel", "Luca İçin Malzemeli Excel", "Tekli PDF", "Toplu PDF", "BA/BS Raporu", "UBL" }, viewModel.DocTypes);
                Assert.True(viewModel.IsElementsEnabled);
            }
            finally
            {
                File.Delete(AppConfig.UsersJsonFile);
            }
        }

        [Fact]
        public async Task CalvizaHeadersAreThoseOfTheDateRangeAndDirection()
        {
            var viewModel = Stub.MainPage();
            (viewModel.DateTimeStart, viewModel.DateTimeEnd) = (viewModel.DateTimeEnd, viewModel.DateTimeStart);
            var user = Stub.User(Stub.Calviza());

            await viewModel.GetHeaders(user, false);
            // Both directions are listed on one view model, and each call fills only its own list.
            await viewModel.GetHeaders(user, true);

            Assert.Equal(new[] { "MRM2026000000045", "EGE2026000000112" }, viewModel.HeadersInList.Select(x => x.InvoiceNumber));
            var incoming = viewModel.HeadersInList[1];
            Assert.Equal(("Ege Zeytincilik A.Ş.", "7788990011", 45000m, 49500m, "TRY", InvoiceStatus.Waiting, new DateTime(2026, 11, 18, 14, 5, 0)),
                (incoming.Title, incoming.VknTckn, incoming.TaxExclusiveAmount, incoming.PayableAmount, incoming.Currency, incoming.EnumStatus, incoming.InvoiceDate));
            Assert.Equal(4, viewModel.HeadersOutList.Count);
            // Exactly one outgoing header is an e-archive invoice, and its tax id has 11 digits.
            Assert.Equal(("EAR2026000000031", "12345678901"), viewModel.HeadersOutList.Where(x => x.IsEArchive).Select(x => (x.InvoiceNumber, x.VknTckn)).Single());
            // The provider's error state maps to InvoiceStatus.Error.
            Assert.Equal(InvoiceStatus.Error, viewModel.HeadersOutList.Single(x => x.InvoiceNumber == "ANA2026000000203").EnumStatus);
            Assert.False(viewModel.IsBusy);
        }

        [Theory]
        [InlineData(Providers.Uyumsoft, false, "CKP2026000000450")]
        [InlineData(Providers.Uyumsoft, true, "BGZ2026000000077")]
        [InlineData(Providers.Mysoft, false, "OTL2026000000019,SKR2026000001201,SKR2026000001288")]
        [InlineData(Providers.Mysoft, true, "ILG2026000000530")]
        public async Task HeadersOfEachDirectionFromUyumsoftAndMySoft(Providers provider, bool isOut, string numbers)
        {
            var viewModel = Stub.MainPage();

            // A null password makes Stub.Account use the account's working default.
            await viewModel.GetHeaders(Stub.User(Stub.Account(provider, null)), isOut);

            var headers = isOut ? viewModel.HeadersOutList : viewModel.HeadersInList;
            // Numbers are sorted before comparing, so the order the service returns doesn't
            // matter.
            Assert.Equal(numbers, string.Join(",", headers.Select(x => x.InvoiceNumber).OrderBy(x => x)));
            // Every header takes IsOut and Provider from the call, not from the service's data.
            Assert.All(headers, x => Assert.Equal((isOut, provider), (x.IsOut, x.Provider)));
        }

        [Fact]
        public async Task UyumsoftAndMySoftHeaderColumnsAreMapped()
        {
            var viewModel = Stub.MainPage();
            // The end is moved earlier so each listing yields a single header, which Single
            // requires.
            viewModel.DateTimeEnd = new DateTime(2026, 11, 14);

            await viewModel.GetHeaders(Stub.User(Stub.Uyumsoft()), true);
            await viewModel.GetHeaders(Stub.User(Stub.MySoft()), false);

            var uyumsoft = viewModel.HeadersOutList.Single();
            var mySoft = viewModel.HeadersInList.Single();
            Assert.Equal(("Moda Giyim A.Ş.", "2233445566", 56000m, 61600m, InvoiceStatus.Waiting, "c2f1d8e3-1b7a-4a4f-9e32-7b0d2c3f4a02"),
                (uyumsoft.Title, uyumsoft.VknTckn, uyumsoft.TaxExclusiveAmount, uyumsoft.PayableAmount, uyumsoft.EnumStatus, uyumsoft.EnvelopeIdentifier));
            Assert.Equal(("Sakarya Akaryakıt A.Ş.", "1029384756", 51000m, 61200m, InvoiceStatus.Success, new DateTime(2026, 11, 2, 7, 45, 0)),
                (mySoft.Title, mySoft.VknTckn, mySoft.TaxExclusiveAmount, mySoft.PayableAmount, mySoft.EnumStatus, mySoft.InvoiceDate));
        }

        [Fact]
        public async Task DisabledProviderIsSkipped()
        {
            var viewModel = Stub.MainPage();
            // DisabledProviders is static and shared by all tests, so it is restored in finally.
            // The disabled account carries a wrong password, which would throw if that account
            // were still queried.
            UserSettings.DisabledProviders.Add(Providers.Calviza);
            try
            {
                await viewModel.GetHeaders(Stub.User(Stub.Calviza("yanlış"), Stub.Uyumsoft()), false);

                Assert.Equal(Providers.Uyumsoft, Assert.Single(viewModel.HeadersInList).Provider);
            }
            finally
            {
                UserSettings.DisabledProviders.Remove(Providers.Calviza);
            }
        }

        [Theory]
        [InlineData(Providers.Calviza, "şifre hatalı")]
        [InlineData(Providers.Uyumsoft, "şifre hatalı")]
        [InlineData(Providers.Mysoft, "MySoft'a giriş yapılamadı")]
        public async Task WrongPasswordFailsTheListing(Providers provider, string message)
        {
            // ThrowsAnyAsync accepts derived exception types, so each provider may fail with its
            // own type as long as the message matches.
            var ex = await Assert.ThrowsAnyAsync<Exception>(() => Stub.MainPage().GetHeaders(Stub.User(Stub.Account(provider, "yanlış")), false));

            Assert.Contains(message, ex.Message);
        }

        [Theory]
        [InlineData(Providers.Calviza, "MRM2026000000045")]
        [InlineData(Providers.Uyumsoft, "CKP2026000000450")]
        public async Task PreviewIsTheInvoiceAsHtml(Providers provider, string number)
        {
            var viewModel = Stub.MainPage();
            var user = Stub.User(Stub.Account(provider, null));
            await viewModel.GetHeaders(user, false);

            // The preview gets a clone, as the export tests do, not the row itself.
            var html = await viewModel.GetPreInvoice(viewModel.HeadersInList.First(x => x.InvoiceNumber == number).Clone(), user);

            Assert.Contains("<html", html);
            Assert.Contains("Fatura No: " + number, html);
            Assert.False(viewModel.IsBusy);
        }
    }
}
