/*
 * Runs each export of the main view model against the services that Stub starts, then reads the
 * written files back with ClosedXML, PdfPig or the zip reader. Selected lists one direction's
 * headers through GetHeaders and returns clones tagged with IsOut. It also subscribes counter to
 * every CounterProgressBarValue change, so AssertAllSucceeded can check progress after an export.
 * viewModel and user are set by Selected, so each test must call it before exporting. Shared files
 * in the data folder, such as the cards file, are written and deleted inside a single test.
 */
using ClosedXML.Excel;
using LanveRia.Core.CalvizaControllers;
using LanveRia.Entities;
using LanveRia.Entities.Extensions;
using LanveRia.Entities.HYEntities;
using LanveRia.ViewModels;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using UglyToad.PdfPig;
using Xunit;

namespace LanveRia.Tests
{
    /// <summary>
    /// Each export as MainPage.btnStart_Click runs it: headers listed, the rows cloned and tagged
    /// with the direction, then the view model downloads, converts and writes the file.
    /// </summary>
    public class ExportTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own Guid-named folder
        /// and exported file names never collide between tests.
        /// </summary>
        private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "lanveria-export-" + Guid.NewGuid().ToString("N"))).FullName;
        /// <summary>
        /// Keeps every progress value in the order it was raised, including those from listing, so
        /// assertions read only its tail.
        /// </summary>
        private readonly List<int> counter = new();
        private MainPageViewModel viewModel;
        private InvoiceDownloaderUser user;

        private async Task<List<InvoiceProps>> Selected(IntegratorInfo account, bool isOut)
        {
            user = Stub.User(account);
            viewModel = Stub.MainPage();
            // The handler is attached before GetHeaders, so listing's own progress values land in
            // counter ahead of the export's.
            viewModel.PropertyChanged += (s, e) => { if (e.PropertyName == nameof(viewModel.CounterProgressBarValue)) counter.Add(viewModel.CounterProgressBarValue); };
            await viewModel.GetHeaders(user, isOut);
            return (isOut ? viewModel.HeadersOutList : viewModel.HeadersInList).Select(x =>
            {
                var invoice = x.Clone();
                invoice.IsOut = isOut;
                return (InvoiceProps)invoice;
            }).ToList();
        }

        /// <summary>
        /// Every row turned green, and the counter reached download plus conversion of each
        /// invoice through the messages before it was set to the maximum.
        /// </summary>
        private void AssertAllSucceeded(bool isOut)
        {
            var rows = isOut ? viewModel.HeadersOutList : viewModel.HeadersInList;
            Assert.All(rows, x => Assert.Equal("#4BB543", x.BackgroundColor));
            // With n rows, the last two values must be 2n and then 3n: for 4 rows that is 8, then
            // 12. Earlier values, including listing progress, are ignored.
            Assert.Equal(new[] { rows.Count * 2, rows.Count * 3 }, counter.Skip(counter.Count - 2));
            Assert.Equal(100, viewModel.MainProgressBarPercent);
        }

        private static List<List<string>> Rows(string path)
        {
            using var workbook = new XLWorkbook(path);
            // Each used row is read from column 1 to its own last used cell, so trailing empty
            // cells are dropped and rows can differ in length. Formatted strings let numbers
            // compare as text.
            return workbook.Worksheets.First().RowsUsed().Select(r => r.Cells(1, r.LastCellUsed().Address.ColumnNumber).Select(c => c.GetFormattedString()).ToList()).ToList();
        }

        [Fact]
        public async Task SingleAndBulkPdfs()
        {
            var list = await Selected(Stub.Calviza(), true);

            // Only the single-PDF export is followed by AssertAllSucceeded, so counter's tail
            // still reflects that run when it is checked.
            await viewModel.GetInvoicesWithSinglePdf(list, user, folder);
            AssertAllSucceeded(true);
            await viewModel.GetInvoicesWithBulkPDF(list, user, Path.Combine(folder, "toplu.pdf"));

            // The pattern needs an underscore, so it matches the number_ETTN files and leaves out
            // toplu.pdf.
            var singles = Directory.GetFiles(folder, "*_*.pdf");
            Assert.Equal(list.Select(x => $"{x.InvoiceNumber}_{x.ETTN}.pdf").OrderBy(x => x), singles.Select(Path.GetFileName).OrderBy(x => x));
            foreach (var path in singles)
            {
                using var pdf = PdfDocument.Open(path);
                // The text before the first underscore is taken as the invoice number, which holds
                // only while numbers contain no underscore.
                Assert.Contains(Path.GetFileName(path).Split('_')[0], pdf.GetPage(1).Text);
            }
            using var bulk = PdfDocument.Open(Path.Combine(folder, "toplu.pdf"));
            Assert.Equal(list.Count, bulk.NumberOfPages);
            // Each page is mapped to the one invoice whose number appears in its text, and Single
            // throws if a page matches none or several. The resulting sequence must equal the list
            // order, so the bulk file keeps the selection's order.
            Assert.Equal(list.Select(x => x.InvoiceNumber), bulk.GetPages().Select(p => list.Single(x => p.Text.Contains(x.InvoiceNumber)).InvoiceNumber));
            Assert.Contains("Başkent Market A.Ş.", bulk.GetPage(1).Text);
            Assert.Contains("Zeytinyağı 1 L", bulk.GetPage(1).Text);

            // The downloads asked for zipped invoices; the preview that follows them is sent plain.
            var preview = await new IziInvoiceController(Stub.Calviza()).GetPreInvoice("HTML", list[0].ETTN, "OUT");
            // The content decoded as UTF-8 must begin with markup rather than archive bytes.
            Assert.StartsWith("<", Encoding.UTF8.GetString(preview.GetInvoiceWithTypeResponse.INVOICE[0].CONTENT));
        }

        [Fact]
        public async Task ExcelsHaveARowPerInvoiceOrPerLine()
        {
            var list = await Selected(Stub.Uyumsoft(), true);
            var onlyExcel = Path.Combine(folder, "sadece.xlsx");
            var materials = Path.Combine(folder, "malzemeli.xlsx");

            // The workbook must have one row per invoice, while the materials workbook written
            // next must have one row per invoice line.
            await viewModel.GetInvoicesWithExcel(list, user, onlyExcel);
            AssertAllSucceeded(true);
            await viewModel.GetInvoicesWithExcelAndMaterials(list, user, materials);

            var invoices = Rows(onlyExcel);
            Assert.Equal(new[] { "Fatura No", "Fatura Tarihi", "ETTN", "Ünvan", "VKN/TCKN", "Para Birimi", "Kur", "KDV Hariç Tutar", "KDV Tutarı", "Vergiler Dahil Tutar", "Ödenecek Tutar" }, invoices[0]);
            // Columns 0, 3, 4, 7, 8 and 10 are the number, title, tax id, amount before tax, tax
            // and payable amount under the headings above. Here 56000 + 5600 = 61600.
            Assert.Equal(new[] { "BGZ2026000000077", "Moda Giyim A.Ş.", "2233445566", "56000", "5600", "61600" }, invoices[1].Where((c, i) => i is 0 or 3 or 4 or 7 or 8 or 10));
            // A heading row plus the one outgoing invoice of this account.
            Assert.Equal(2, invoices.Count);
            var lines = Rows(materials);
            // A heading row plus this invoice's two lines, so lines[2] is its second line.
            Assert.Equal(3, lines.Count);
            Assert.Equal(new[] { "BGZ2026000000077", "Kazak", "100", "240", "10", "2400", "24000" }, lines[2].Where((c, i) => i is 0 or 7 or 8 or 10 or 11 or 12 or 13));
        }

        [Fact]
        public async Task LucaExcelTakesTheCodeOfTheMatchingCard()
        {
            var list = await Selected(Stub.Uyumsoft(), true);
            var path = Path.Combine(folder, "luca.xlsx");
            Directory.CreateDirectory(AppConfig.DataFolder);
            // The card's name is written in capitals while the invoice line reads "Kazak", so the
            // match found below ignores case.
            File.WriteAllText(AppConfig.CardsJsonFile, JsonConvert.SerializeObject(new[] { new Card { ItemName = "KAZAK", Code = "153.01.007" } }));
            try
            {
                await viewModel.GetInvoicesWithExcelForLuca(list, user, path);
            }
            finally
            {
                // The cards file is removed even if the export throws, so later tests don't pick
                // up this card.
                File.Delete(AppConfig.CardsJsonFile);
            }

            var rows = Rows(path);
            // The stock-code column is appended after the columns of the materials Excel.
            Assert.Equal("Stok Kodu", rows[0].Last());
            // Index 7 holds the item name and index 14 the code. The unmatched line ends before
            // column 15 because Rows drops trailing empty cells, hence the Count check.
            Assert.Equal(new[] { ("Tişört", ""), ("Kazak", "153.01.007") }, rows.Skip(1).Select(r => (r[7], r.Count > 14 ? r[14] : "")));
        }

        [Theory]
        [InlineData(true, "BS", "Form Bs", "Trakya Dış Ticaret A.Ş.|5566778899|1|86250;Başkent Market A.Ş.|1122334455|2|41000")]
        [InlineData(false, "BA", "Form Ba", "Ege Zeytincilik A.Ş.|7788990011|1|45000")]
        public async Task BaBsReportGroupsCounterpartiesAndKeepsThoseAtTheThreshold(bool isOut, string isBA, string sheet, string expected)
        {
            var list = await Selected(Stub.Calviza(), isOut);
            var path = Path.Combine(folder, isBA + ".xlsx");

            await viewModel.GetInvoicesWithBABSReport(list, isBA, user, path);

            using (var workbook = new XLWorkbook(path))
            {
                Assert.Equal(sheet, workbook.Worksheets.First().Name);
            }
            // Skip(1) drops the heading row and r.Skip(1) the first column. Each remaining row
            // must read title|tax id|invoice count|total, and one counterparty's two invoices are
            // merged into a single row with a total of 41000.
            Assert.Equal(expected, string.Join(";", Rows(path).Skip(1).Select(r => string.Join("|", r.Skip(1)))));
        }

        [Fact]
        public async Task UblZipLeavesOutAnInvoiceThatCouldNotBeDownloaded()
        {
            var list = await Selected(Stub.MySoft(), false);
            // The test keeps the view model's row because only that row, not the clone, receives
            // the colour and error text.
            var missing = viewModel.HeadersInList[0];
            // The clone and the row are separate objects, so both get the unknown ETTN to keep
            // them matched.
            list[0].ETTN = missing.ETTN = "sunucuda-olmayan";
            var path = Path.Combine(folder, "ubl.zip");

            await viewModel.GetInvoicesInZip(list, user, path);

            using var zip = ZipFile.OpenRead(path);
            // Only the invoices that downloaded get entries, named number_ETTN.xml in list order.
            Assert.Equal(list.Skip(1).Select(x => $"{x.InvoiceNumber}_{x.ETTN}.xml"), zip.Entries.Select(x => x.FullName));
            using (var reader = new StreamReader(zip.Entries[0].Open()))
            {
                // The entry holds the invoice as UBL XML, whose cbc:ID is the invoice number.
                Assert.Contains("<cbc:ID>" + list[1].InvoiceNumber + "</cbc:ID>", reader.ReadToEnd());
            }
            // The error text joins two newline-prefixed messages: one for the failed download and
            // one for the skipped processing.
            Assert.Equal(("#FF9494", "\nFatura İndirelemedi\nFatura İndirilmediğinden İşlenemedi"), (missing.BackgroundColor, missing.ErrorDescription));
            Assert.All(viewModel.HeadersInList.Skip(1), x => Assert.Equal(("#4BB543", ""), (x.BackgroundColor, x.ErrorDescription)));
            // The second-to-last value still reaches 2n, so the failed invoice advances the
            // counter like the rest.
            Assert.Equal(list.Count * 2, counter[^2]);
            // The provider's not-found message ends up in the log file, not only in the row.
            Assert.Contains("Fatura bulunamadı.", File.ReadAllText(AppConfig.LogFile));
        }
    }
}
