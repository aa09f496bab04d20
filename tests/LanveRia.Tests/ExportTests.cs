using ClosedXML.Excel;
using LanveRia.Business.Common;
using LanveRia.Entities;
using LanveRia.Entities.HYEntities;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;
using UglyToad.PdfPig;
using Xunit;

namespace LanveRia.Tests
{
    public class ExportTests
    {
        private readonly BusinessCommon business = new BusinessCommon();

        private async Task<List<InvoiceProps>> Downloaded(bool isOut, InvoiceDownloaderUser user)
        {
            var list = (await business.GetInvoiceOnlyHeaders(isOut, Stub.November, Stub.NovemberEnd, user)).Cast<InvoiceProps>().ToList();
            await business.DownloadInvoices(list, user);
            return list;
        }

        private static List<List<string>> Rows(XLWorkbook workbook) =>
            workbook.Worksheets.First().RowsUsed().Select(r => r.Cells(1, r.LastCellUsed().Address.ColumnNumber).Select(c => c.GetFormattedString()).ToList()).ToList();

        [Theory]
        [InlineData(Providers.Calviza, "MRM2026000000045")]
        [InlineData(Providers.Uyumsoft, "CKP2026000000450")]
        public async Task PreviewIsTheInvoiceAsHtml(Providers provider, string number)
        {
            var user = Stub.User(provider == Providers.Calviza ? Stub.Calviza() : Stub.Uyumsoft());
            var header = (await business.GetInvoiceOnlyHeaders(false, Stub.November, Stub.NovemberEnd, user)).First(x => x.InvoiceNumber == number);

            var html = await business.GetPreInvoice(new List<InvoiceProps> { header }, user);

            Assert.Contains("<html>", html);
            Assert.Contains("Fatura No: " + number, html);
        }

        [Fact]
        public async Task PdfsHoldEachInvoiceOnItsOwnPages()
        {
            var list = await Downloaded(true, Stub.User(Stub.Calviza()));

            var singles = await business.GetInvoicesWithSinglePDF(list);
            var bulk = await business.GetInvoicesWithBulkPDF(list);

            Assert.Equal(list.Count, singles.Select(x => x.Item2).Distinct().Count());
            foreach (var (bytes, name) in singles)
            {
                using var pdf = PdfDocument.Open(bytes);
                var number = name.Split('_')[0];
                Assert.Contains(number, pdf.GetPage(1).Text);
            }
            using var stream = new MemoryStream();
            bulk.Save(stream);
            using var bulkPdf = PdfDocument.Open(stream.ToArray());
            Assert.Equal(list.Count, bulkPdf.NumberOfPages);
            var text = string.Join("\n", bulkPdf.GetPages().Select(p => p.Text));
            Assert.All(list, x => Assert.Contains(x.InvoiceNumber, text));
            Assert.Contains("Başkent Market A.Ş.", text);
        }

        [Fact]
        public async Task ExcelsHaveARowPerInvoiceOrPerLine()
        {
            var list = await Downloaded(true, Stub.User(Stub.Uyumsoft()));

            var invoices = Rows(await business.GetInvoicesWithExcel(list));
            var lines = Rows(await business.GetInvoicesWithExcelAndMaterials(list));

            Assert.Equal(2, invoices.Count);
            Assert.Equal(new[] { "Fatura No", "Fatura Tarihi", "ETTN", "Ünvan", "VKN/TCKN", "Para Birimi", "Kur", "KDV Hariç Tutar", "KDV Tutarı", "Vergiler Dahil Tutar", "Ödenecek Tutar" }, invoices[0]);
            Assert.Equal(new[] { "BGZ2026000000077", "Moda Giyim A.Ş.", "2233445566", "56000", "5600", "61600" }, invoices[1].Where((c, i) => i is 0 or 3 or 4 or 7 or 8 or 10));
            Assert.Equal(3, lines.Count);
            Assert.Equal(new[] { "BGZ2026000000077", "Kazak", "100", "240", "2400", "24000" }, lines[2].Where((c, i) => i is 0 or 7 or 8 or 10 or 12 or 13));
        }

        [Fact]
        public async Task LucaExcelTakesTheCodeOfTheMatchingCard()
        {
            var list = await Downloaded(true, Stub.User(Stub.Uyumsoft()));
            Directory.CreateDirectory(AppConfig.DataFolder);
            File.WriteAllText(AppConfig.CardsJsonFile, JsonConvert.SerializeObject(new[] { new Card { ItemName = "KAZAK", Code = "153.01.007" } }));
            try
            {
                var rows = Rows(await business.GetInvoicesWithExcelForLuca(list));

                Assert.Equal("Stok Kodu", rows[0].Last());
                Assert.Equal(new[] { ("Tişört", ""), ("Kazak", "153.01.007") }, rows.Skip(1).Select(r => (r[7], r.Count > 14 ? r[14] : "")));
            }
            finally
            {
                File.Delete(AppConfig.CardsJsonFile);
            }
        }

        [Theory]
        [InlineData(true, "BS", "Form Bs", "Trakya Dış Ticaret A.Ş.|5566778899|1|86250;Başkent Market A.Ş.|1122334455|2|41000")]
        [InlineData(false, "BA", "Form Ba", "Ege Zeytincilik A.Ş.|7788990011|1|45000")]
        public async Task BaBsReportKeepsCounterpartiesAtTheThreshold(bool isOut, string isBA, string sheet, string expected)
        {
            var list = await Downloaded(isOut, Stub.User(Stub.Calviza()));

            var workbook = await business.GetBABSReport(list, isBA);

            Assert.Equal(sheet, workbook.Worksheets.First().Name);
            Assert.Equal(expected, string.Join(";", Rows(workbook).Skip(1).Select(r => string.Join("|", r.Skip(1)))));
        }

        [Fact]
        public async Task ZipHoldsEachDownloadedUblAndLeavesOutTheOthers()
        {
            var list = await Downloaded(false, Stub.User(Stub.Calviza()));
            list.Add(new InvoiceProps { ETTN = "indirilmedi", EnvelopeIdentifier = "zarf" });
            var errors = new List<Tuple<bool, string, string, string>>();
            var progress = new List<string>();
            MessagingCenter.Subscribe<BusinessCommon, Tuple<bool, string, string, string>>(this, "BusinessCommon_ErrorBlowedUp", (s, e) => errors.Add(e));
            MessagingCenter.Subscribe<BusinessCommon, Tuple<bool, string, string>>(this, "BusinessCommon_ProgressBarUpdated", (s, e) => progress.Add(e.Item2));
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zip");

            await business.GetInvoicesInZip(list, path);

            using var zip = ZipFile.OpenRead(path);
            Assert.Equal(list.Take(2).Select(x => $"{x.InvoiceNumber}_{x.ETTN}.xml"), zip.Entries.Select(x => x.FullName));
            using (var reader = new StreamReader(zip.Entries[0].Open()))
            {
                Assert.Contains(list[0].InvoiceNumber, reader.ReadToEnd());
            }
            Assert.Equal(list.Take(2).Select(x => x.ETTN), progress);
            Assert.Equal(Tuple.Create(false, "indirilmedi", "Fatura İndirilmediğinden İşlenemedi", "zarf"), Assert.Single(errors));
        }
    }
}
