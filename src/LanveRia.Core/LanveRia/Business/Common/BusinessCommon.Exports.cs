/*
 * Builds previews, PDFs, Excel workbooks, Ba/Bs reports and zip archives from invoices whose UBL
 * has already been downloaded. Every export goes through the lazy Downloaded iterator, which
 * parses each UBL, skips and reports invoices without one, and sends a progress message only after
 * the consumer has taken an invoice. The PDF exports draw each invoice with DrawInvoice. The Excel
 * exports share InvoiceColumns and InvoiceCells and are assembled by Workbook. All exports except
 * GetPreInvoice run on a thread-pool task.
 */
using ClosedXML.Excel;
using LanveRia.Business.Concrete;
using LanveRia.Entities;
using LanveRia.Entities.HYEntities;
using Newtonsoft.Json;
using PdfSharpCore.Drawing;
using PdfSharpCore.Fonts;
using PdfSharpCore.Pdf;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;

namespace LanveRia.Business.Common
{
    /// <summary>
    /// The previews and exports, built from the downloaded UBL of each invoice.
    /// </summary>
    public partial class BusinessCommon
    {
        /// <summary>
        /// Amounts take tr-TR separators, so 1234.5 formatted as "N2" becomes "1.234,50"; the same
        /// culture drives the case-insensitive card-name match.
        /// </summary>
        private static readonly CultureInfo Turkish = new CultureInfo("tr-TR");

        static BusinessCommon()
        {
            // The resolver is installed once, before any XFont is created, so the "Arial" fonts in
            // DrawInvoice are looked up through PdfFontResolver.
            GlobalFontSettings.FontResolver = new PdfFontResolver();
        }

        /// <summary>
        /// Each invoice with its UBL read; one that was not downloaded is left out and reported.
        /// Progress for an invoice is sent once the caller has handled it.
        /// </summary>
        private IEnumerable<(InvoiceProps Invoice, UblInvoice Ubl)> Downloaded(List<InvoiceProps> list)
        {
            foreach (var invoice in list)
            {
                // No progress message is sent for a skipped invoice, only the error message.
                if (invoice.UBL == null)
                {
                    MessagingCenter.Send<BusinessCommon, Tuple<bool, string, string, string>>(this, "BusinessCommon_ErrorBlowedUp",
                        Tuple.Create(invoice.IsOut, invoice.ETTN, "Fatura İndirilmediğinden İşlenemedi", invoice.EnvelopeIdentifier));
                    continue;
                }
                yield return (invoice, UblInvoice.Parse(invoice.UBL));
                // This runs only when the consumer asks for the next item, so if it stops early,
                // the last invoice it took gets no progress message.
                MessagingCenter.Send<BusinessCommon, Tuple<bool, string, string>>(this, "BusinessCommon_ProgressBarUpdated",
                    Tuple.Create(invoice.IsOut, invoice.ETTN, invoice.EnvelopeIdentifier));
            }
        }

        /// <summary>
        /// Names an export file as number, underscore, ETTN; an XML with number X and ETTN U
        /// becomes "X_U.xml".
        /// </summary>
        private static string FileName(InvoiceProps invoice, UblInvoice ubl, string extension) => $"{ubl.Number}_{invoice.ETTN}.{extension}";

        /// <summary>
        /// A Calviza e-invoice is shown as the server renders it; any other invoice is downloaded
        /// and its embedded XSLT applied.
        /// </summary>
        public async Task<string> GetPreInvoice(List<InvoiceProps> list, InvoiceDownloaderUser user)
        {
            // Only the first invoice is previewed, even when the list holds several.
            var invoice = list.First();
            if (invoice.Provider == Providers.Calviza && !invoice.IsEArchive)
            {
                // Uses the user's first Calviza integrator account; First throws if the user has
                // none.
                return await new CalvizaIntegrator(user.IntegratorInfos.First(x => x.Provider == Providers.Calviza)).GetPreInvoice(invoice);
            }
            // Every invoice in the list is downloaded, but only the first one's UBL is rendered.
            await DownloadInvoices(list, user);
            return UblInvoice.Parse(invoice.UBL).ToHtml();
        }

        /// <summary>
        /// All invoices go into one document, returned unsaved so the caller decides where to write
        /// it.
        /// </summary>
        public Task<PdfDocument> GetInvoicesWithBulkPDF(List<InvoiceProps> list) => Task.Run(() =>
        {
            var document = new PdfDocument();
            foreach (var item in Downloaded(list))
            {
                DrawInvoice(document, item.Ubl);
            }
            return document;
        });

        public Task<List<(byte[], string)>> GetInvoicesWithSinglePDF(List<InvoiceProps> list) => Task.Run(() =>
        {
            var files = new List<(byte[], string)>();
            foreach (var item in Downloaded(list))
            {
                // Each invoice gets its own document, saved to bytes and paired with its file
                // name.
                var document = new PdfDocument();
                DrawInvoice(document, item.Ubl);
                using var stream = new MemoryStream();
                document.Save(stream);
                files.Add((stream.ToArray(), FileName(item.Invoice, item.Ubl, "pdf")));
            }
            return files;
        });

        /// <summary>
        /// Draws one invoice on pages of its own: header, both parties, the lines (continued on
        /// new pages as needed), the VAT subtotals and the totals.
        /// </summary>
        private static void DrawInvoice(PdfDocument document, UblInvoice ubl)
        {
            var font = new XFont("Arial", 9);
            var bold = new XFont("Arial", 9, XFontStyle.Bold);
            var title = new XFont("Arial", 14, XFontStyle.Bold);
            XGraphics graphics = null;
            double y = 0;
            string Amount(decimal value) => value.ToString("N2", Turkish);

            void NewPage()
            {
                // Releases the previous page's graphics before opening the next page; A4 is about
                // 842 points tall, so y restarts at a 40-point top margin.
                graphics?.Dispose();
                var page = document.AddPage();
                page.Size = PdfSharpCore.PageSize.A4;
                graphics = XGraphics.FromPdfPage(page);
                y = 40;
            }
            // With a right edge the text ends there; otherwise it starts at x.
            void Text(string text, double x, XFont textFont, double rightEdge = 0)
            {
                text ??= "";
                // Right-aligned text starts at the edge minus its measured width: text 30 points
                // wide with edge 280 starts at 250.
                var left = rightEdge > 0 ? rightEdge - graphics.MeasureString(text, textFont).Width : x;
                graphics.DrawString(text, textFont, XBrushes.Black, left, y, XStringFormats.TopLeft);
            }
            void Row(XFont rowFont, params string[] cells)
            {
                // Past y = 790 the row goes on a new page; the header row is drawn only on the
                // first page.
                if (y > 790) NewPage();
                // The item name loses one character at a time until it fits 180 points, so it
                // cannot run into the quantity column that ends at 280.
                var item = cells[1] ?? "";
                while (item.Length > 1 && graphics.MeasureString(item, rowFont).Width > 180) item = item[..^1];
                Text(cells[0], 40, rowFont);
                Text(item, 62, rowFont);
                Text(cells[2], 0, rowFont, 280);
                Text(cells[3], 290, rowFont);
                Text(cells[4], 0, rowFont, 385);
                Text(cells[5], 0, rowFont, 425);
                Text(cells[6], 0, rowFont, 490);
                Text(cells[7], 0, rowFont, 555);
                y += 14;
            }

            NewPage();
            // The title shows e-Arşiv only for profile EARSIVFATURA; every other profile is titled
            // e-Fatura.
            Text(ubl.Profile == "EARSIVFATURA" ? "e-Arşiv Fatura" : "e-Fatura", 40, title);
            y += 24;
            foreach (var line in new[] { ("Fatura No", ubl.Number), ("Fatura Tarihi", ubl.IssueDate.ToString("dd.MM.yyyy")), ("ETTN", ubl.Uuid), ("Senaryo", ubl.Profile) })
            {
                Text(line.Item1 + ":", 40, bold);
                Text(line.Item2, 130, font);
                y += 13;
            }
            y += 8;
            foreach (var party in new[] { ("Satıcı", ubl.Supplier), ("Alıcı", ubl.Customer) })
            {
                Text(party.Item1 + ":", 40, bold);
                Text($"{party.Item2.Title} (VKN/TCKN: {party.Item2.VknTckn})", 130, font);
                y += 13;
            }
            y += 10;
            Row(bold, "Sıra", "Mal/Hizmet", "Miktar", "Birim", "Birim Fiyat", "KDV %", "KDV Tutarı", "Tutar");
            var index = 1;
            foreach (var line in ubl.Lines)
            {
                Row(font, (index++).ToString(), line.ItemName, line.Quantity.ToString("0.###", Turkish), line.Unit, Amount(line.UnitPrice),
                    line.VatRate.ToString("0.##", Turkish), Amount(line.VatAmount), Amount(line.Amount));
            }
            y += 10;
            // One line per VAT rate comes first, then the five document totals, each followed by
            // the invoice currency.
            var totals = ubl.TaxSubtotals.Select(x => ($"Hesaplanan KDV (%{x.Percent.ToString("0.##", Turkish)}) Matrah {Amount(x.TaxableAmount)}", x.TaxAmount))
                .Concat(new[] { ("Mal Hizmet Toplam Tutarı", ubl.LineExtensionAmount), ("Vergiler Hariç Tutar", ubl.TaxExclusiveAmount),
                    ("Toplam KDV", ubl.TaxAmount), ("Vergiler Dahil Toplam Tutar", ubl.TaxInclusiveAmount), ("Ödenecek Tutar", ubl.PayableAmount) });
            foreach (var total in totals)
            {
                // The totals use the same 790-point limit as the lines, so a long invoice
                // continues them on a new page.
                if (y > 790) NewPage();
                Text(total.Item1, 0, bold, 450);
                Text($"{Amount(total.Item2)} {ubl.Currency}", 0, font, 555);
                y += 14;
            }
            // The graphics of the last page are released here, because NewPage only releases the
            // previous page's graphics.
            graphics.Dispose();
        }

        private static XLWorkbook Workbook(string sheetName, string[] headers, IEnumerable<object[]> rows)
        {
            var workbook = new XLWorkbook();
            var sheet = workbook.Worksheets.Add(sheetName);
            // The header array is wrapped in an outer array so InsertData writes it as one row;
            // the data rows follow from row 2.
            sheet.Cell(1, 1).InsertData(new[] { headers });
            sheet.Row(1).Style.Font.Bold = true;
            sheet.Cell(2, 1).InsertData(rows.ToList());
            sheet.Columns().AdjustToContents();
            return workbook;
        }

        private static readonly string[] InvoiceColumns = { "Fatura No", "Fatura Tarihi", "ETTN", "Ünvan", "VKN/TCKN", "Para Birimi", "Kur" };

        private static object[] InvoiceCells(InvoiceProps invoice, UblInvoice ubl)
        {
            // The counterparty is the customer on an outgoing invoice and the supplier on an
            // incoming one.
            var party = invoice.IsOut ? ubl.Customer : ubl.Supplier;
            return new object[] { ubl.Number, ubl.IssueDate, ubl.Uuid, party.Title, party.VknTckn, ubl.Currency, ubl.ExchangeRate };
        }

        /// <summary>
        /// "Sadece Excel": one row per invoice.
        /// </summary>
        public Task<XLWorkbook> GetInvoicesWithExcel(List<InvoiceProps> list) => Task.Run(() => Workbook("Faturalar",
            InvoiceColumns.Concat(new[] { "KDV Hariç Tutar", "KDV Tutarı", "Vergiler Dahil Tutar", "Ödenecek Tutar" }).ToArray(),
            Downloaded(list).Select(x => InvoiceCells(x.Invoice, x.Ubl).Concat(new object[] { x.Ubl.TaxExclusiveAmount, x.Ubl.TaxAmount, x.Ubl.TaxInclusiveAmount, x.Ubl.PayableAmount }).ToArray())));

        private static readonly string[] LineColumns = { "Mal/Hizmet", "Miktar", "Birim", "Birim Fiyat", "KDV Oranı", "KDV Tutarı", "Tutar" };

        /// <summary>
        /// Each row repeats its invoice's cells, then the line's seven values, then whatever extra
        /// returns for that line.
        /// </summary>
        private IEnumerable<object[]> LineRows(List<InvoiceProps> list, Func<UblInvoice.Line, object[]> extra) => Downloaded(list).SelectMany(x => x.Ubl.Lines
            .Select(l => InvoiceCells(x.Invoice, x.Ubl).Concat(new object[] { l.ItemName, l.Quantity, l.Unit, l.UnitPrice, l.VatRate, l.VatAmount, l.Amount }).Concat(extra(l)).ToArray())
            .ToList());

        /// <summary>
        /// "Malzemeli Excel": one row per invoice line, with its invoice's columns.
        /// </summary>
        public Task<XLWorkbook> GetInvoicesWithExcelAndMaterials(List<InvoiceProps> list) => Task.Run(() =>
            Workbook("Malzemeli Faturalar", InvoiceColumns.Concat(LineColumns).ToArray(), LineRows(list, l => Array.Empty<object>())));

        /// <summary>
        /// "Luca İçin Malzemeli Excel": the line rows with the code of the card whose item name
        /// matches; empty when no card matches.
        /// </summary>
        public Task<XLWorkbook> GetInvoicesWithExcelForLuca(List<InvoiceProps> list) => Task.Run(() =>
        {
            // A missing cards file or JSON that deserializes to null gives an empty card list, so
            // every stock code is empty.
            var cards = File.Exists(AppConfig.CardsJsonFile) ? JsonConvert.DeserializeObject<List<Card>>(File.ReadAllText(AppConfig.CardsJsonFile)) ?? new List<Card>() : new List<Card>();
            // The first card wins; names are trimmed and compared ignoring case under Turkish
            // rules, so "Kalem " matches "KALEM".
            string Code(string itemName) => cards.FirstOrDefault(c => string.Compare(c.ItemName?.Trim(), itemName?.Trim(), Turkish, CompareOptions.IgnoreCase) == 0)?.Code ?? "";
            return Workbook("Luca", InvoiceColumns.Concat(LineColumns).Append("Stok Kodu").ToArray(), LineRows(list, l => new object[] { Code(l.ItemName) }));
        });

        /// <summary>
        /// Form Ba ("BA", purchases, grouped by supplier) or Form Bs ("BS", sales, grouped by
        /// customer): per VKN/TCKN the document count and the VAT-excluded total in TRY, keeping
        /// those at 5,000 TRY or more.
        /// </summary>
        public Task<XLWorkbook> GetBABSReport(List<InvoiceProps> list, string isBA) => Task.Run(() =>
        {
            // The list is materialized first, so all progress messages are sent before grouping
            // starts.
            var invoices = Downloaded(list).Select(x => x.Ubl).ToList();
            // Any isBA other than "BA" is treated as Bs. Each party's title comes from the first
            // invoice in its group.
            var rows = invoices.GroupBy(x => (isBA == "BA" ? x.Supplier : x.Customer).VknTckn)
                .Select(g => (Party: isBA == "BA" ? g.First().Supplier : g.First().Customer, Count: g.Count(), Total: Math.Round(g.Sum(x => x.TaxExclusiveAmount * x.ExchangeRate), 2)))
                .Where(x => x.Total >= 5000)
                .OrderByDescending(x => x.Total)
                .Select((x, i) => new object[] { i + 1, x.Party.Title, x.Party.VknTckn, x.Count, x.Total });
            return Workbook(isBA == "BA" ? "Form Ba" : "Form Bs", new[] { "Sıra No", "Ünvan", "VKN/TCKN", "Belge Sayısı", "KDV Hariç Tutar (TL)" }, rows);
        });

        /// <summary>
        /// Each downloaded UBL as one XML file in a zip at path.
        /// </summary>
        public Task GetInvoicesInZip(List<InvoiceProps> list, string path) => Task.Run(() =>
        {
            // File.Create overwrites any existing file at path, and disposing the archive also
            // closes that file.
            using var zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create);
            foreach (var item in Downloaded(list))
            {
                // Each entry stream is disposed before the next entry is created, because a zip in
                // Create mode allows only one open entry at a time.
                using var entry = zip.CreateEntry(FileName(item.Invoice, item.Ubl, "xml")).Open();
                // The downloaded bytes are written as they are, not re-serialized from the parsed
                // UBL.
                entry.Write(item.Invoice.UBL);
            }
        });
    }
}
