/*
 * Drives the settings view model: adding a user saves it and shows it in a main view model that
 * already exists, a provider the settings file doesn't configure keeps built-in links, and cards
 * go out to and come back from the reference workbook. The users and cards files live in the
 * shared data folder, so each test deletes what it wrote in finally.
 */
using LanveRia.Entities;
using LanveRia.Entities.HYEntities;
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
    public class SettingsTests
    {
        [Fact]
        public async Task AddedUserIsSavedAndListedAtOnceInTheMainWindow()
        {
            // The main view model exists before the user is added, so the new user must reach its
            // UserList without building it again.
            var mainPage = Stub.MainPage();
            var settings = new SettingsPageViewModel();
            try
            {
                await settings.AddUser("bogazici.ws", "Uy-2026!", Providers.UyumsoftSolvera);

                var user = mainPage.UserList.Last();
                Assert.Equal("bogazici.ws", user.CompanyShortName);
                // Single requires that the users file held no one before, which holds because
                // every test that writes it deletes it afterwards.
                Assert.Equal("bogazici.ws", JsonConvert.DeserializeObject<List<InvoiceDownloaderUser>>(File.ReadAllText(AppConfig.UsersJsonFile)).Single().IntegratorInfos[0].APIUsername);
                // The added account lists headers from the same service as the other account with
                // these credentials.
                await mainPage.GetHeaders(user, true);
                Assert.Equal("BGZ2026000000077", Assert.Single(mainPage.HeadersOutList).InvoiceNumber);
            }
            finally
            {
                File.Delete(AppConfig.UsersJsonFile);
            }
        }

        [Fact]
        public async Task AProviderLeftOutOfTheSettingsKeepsItsDefaultLinks()
        {
            try
            {
                await new SettingsPageViewModel().AddUser("bogazici.ws", "Uy-2026!", Providers.Uyumsoft);

                // The settings file the tests use has no links for this provider, so the saved
                // link must be the built-in default.
                Assert.Equal("https://efatura.uyumsoft.com.tr/Services/Integration", JsonConvert.DeserializeObject<List<InvoiceDownloaderUser>>(File.ReadAllText(AppConfig.UsersJsonFile)).Single().IntegratorInfos[0].EInvoiceLink);
            }
            finally
            {
                File.Delete(AppConfig.UsersJsonFile);
            }
        }

        [Fact]
        public async Task CardsGoOutAsTheReferenceExcelAndComeBackEdited()
        {
            Directory.CreateDirectory(AppConfig.DataFolder);
            File.WriteAllText(AppConfig.CardsJsonFile, JsonConvert.SerializeObject(new[] { new Card { ItemName = "Kazak", Code = "153.01.007" } }));
            var settings = new SettingsPageViewModel();
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            try
            {
                using (var workbook = settings.CreateCardsExcel())
                {
                    // Row 1 holds the headings and row 2 the existing card, so row 3 adds a second
                    // card.
                    workbook.Worksheets.First().Cell(3, 1).Value = "Tişört";
                    workbook.Worksheets.First().Cell(3, 2).Value = "153.01.008";
                    workbook.SaveAs(path);
                }

                var (status, message) = await settings.ImportCardsExcel(path);

                Assert.True(status);
                // The count covers both cards, because the existing card is imported again from
                // the workbook.
                Assert.Equal("2 kart içe aktarıldı.", message);
                Assert.Equal(new[] { "Kazak 153.01.007", "Tişört 153.01.008" }, settings.Cards.Select(x => x.ItemName + " " + x.Code));
                // The lower-case filter still finds "Tişört", so filtering ignores case.
                await settings.FillCardsList("tişört");
                Assert.Equal("153.01.008", Assert.Single(settings.Cards).Code);
            }
            finally
            {
                File.Delete(AppConfig.CardsJsonFile);
            }
        }

        [Fact]
        public async Task AWorkbookOfAnotherLayoutIsNotImported()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            using (var workbook = new ClosedXML.Excel.XLWorkbook())
            {
                workbook.Worksheets.Add("Sayfa1").Cell(1, 1).Value = "Ürün";
                workbook.SaveAs(path);
            }

            // A wrong layout is reported through the returned status and message instead of an
            // exception.
            var (status, message) = await new SettingsPageViewModel().ImportCardsExcel(path);

            Assert.False(status);
            Assert.Equal("Dosya referans Excel dosyasının biçiminde değil.", message);
        }
    }
}
