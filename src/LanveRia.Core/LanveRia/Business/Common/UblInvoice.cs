/*
 * Turns the bytes of a UBL-TR invoice into plain properties in a single pass, so callers never
 * walk the XML themselves. Parse reads the header, both parties, every invoice line, the
 * document-level tax total and the monetary totals, and it keeps the loaded XDocument. ToHtml
 * later reuses that document to apply the stylesheet the invoice carries inside it. Absent
 * optional elements become null for text and 0 for amounts. A missing IssueDate throws.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Xsl;

namespace LanveRia.Business.Common
{
    /// <summary>
    /// The fields of a UBL-TR invoice that the previews and exports read.
    /// </summary>
    public class UblInvoice
    {
        /// <summary>
        /// Title is the party's name, or its person's first and family name; VknTckn is the
        /// identification tagged VKN or TCKN.
        /// </summary>
        public record Party(string Title, string VknTckn);
        public record Line(string ItemName, decimal Quantity, string Unit, decimal UnitPrice, decimal VatRate, decimal VatAmount, decimal Amount);
        public record TaxSubtotal(decimal Percent, decimal TaxableAmount, decimal TaxAmount);

        /// <summary>
        /// Every lookup uses a namespace-qualified name, so an element written in any other
        /// namespace is treated as missing.
        /// </summary>
        private static readonly XNamespace Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
        private static readonly XNamespace Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";

        /// <summary>
        /// Kept only so ToHtml can transform the same XML that Parse read.
        /// </summary>
        private XDocument document;
        public string Number { get; private set; }
        public string Uuid { get; private set; }
        public string Profile { get; private set; }
        public DateTime IssueDate { get; private set; }
        public string Currency { get; private set; }
        /// <summary>
        /// The invoice's own exchange rate to TRY; 1 for a TRY invoice.
        /// </summary>
        public decimal ExchangeRate { get; private set; }
        public Party Supplier { get; private set; }
        public Party Customer { get; private set; }
        public List<Line> Lines { get; private set; }
        public List<TaxSubtotal> TaxSubtotals { get; private set; }
        public decimal TaxAmount { get; private set; }
        public decimal LineExtensionAmount { get; private set; }
        public decimal TaxExclusiveAmount { get; private set; }
        public decimal TaxInclusiveAmount { get; private set; }
        public decimal PayableAmount { get; private set; }

        /// <summary>
        /// A missing element gives 0. The invariant culture makes "1234.50" read as 1234.50 even on
        /// a Turkish-locale machine; a non-numeric value throws.
        /// </summary>
        private static decimal ReadDecimal(XElement element) => element == null ? 0 : decimal.Parse(element.Value, CultureInfo.InvariantCulture);

        /// <summary>
        /// If PartyName is absent, the person's names are joined with a space and trimmed, so a
        /// lone first name gives no trailing space. A null party yields an empty title and a null
        /// VknTckn.
        /// </summary>
        private static Party ReadParty(XElement party) => new Party(
            party?.Element(Cac + "PartyName")?.Element(Cbc + "Name")?.Value
                ?? string.Join(" ", new[] { "FirstName", "FamilyName" }.Select(x => party?.Element(Cac + "Person")?.Element(Cbc + x)?.Value)).Trim(),
            party?.Elements(Cac + "PartyIdentification").Select(x => x.Element(Cbc + "ID"))
                .FirstOrDefault(x => (string)x.Attribute("schemeID") is "VKN" or "TCKN")?.Value);

        /// <summary>
        /// The bytes must already be plain XML; zipped content has to go through
        /// BusinessCommon.Unzip first.
        /// </summary>
        public static UblInvoice Parse(byte[] ubl)
        {
            var document = XDocument.Load(new MemoryStream(ubl));
            var root = document.Root;
            var total = root.Element(Cac + "LegalMonetaryTotal");
            // Only the first document-level TaxTotal is read; the per-line totals are read
            // separately inside each Line.
            var taxTotal = root.Element(Cac + "TaxTotal");
            // The object initializer runs inside the class, which is what lets it set the private
            // setters.
            return new UblInvoice
            {
                document = document,
                Number = root.Element(Cbc + "ID")?.Value,
                Uuid = root.Element(Cbc + "UUID")?.Value,
                Profile = root.Element(Cbc + "ProfileID")?.Value,
                IssueDate = DateTime.Parse(root.Element(Cbc + "IssueDate").Value, CultureInfo.InvariantCulture),
                Currency = root.Element(Cbc + "DocumentCurrencyCode")?.Value,
                ExchangeRate = root.Element(Cac + "PricingExchangeRate")?.Element(Cbc + "CalculationRate") is XElement rate ? ReadDecimal(rate) : 1,
                Supplier = ReadParty(root.Element(Cac + "AccountingSupplierParty")?.Element(Cac + "Party")),
                Customer = ReadParty(root.Element(Cac + "AccountingCustomerParty")?.Element(Cac + "Party")),
                Lines = root.Elements(Cac + "InvoiceLine").Select(x => new Line(
                    x.Element(Cac + "Item")?.Element(Cbc + "Name")?.Value,
                    ReadDecimal(x.Element(Cbc + "InvoicedQuantity")),
                    (string)x.Element(Cbc + "InvoicedQuantity")?.Attribute("unitCode"),
                    ReadDecimal(x.Element(Cac + "Price")?.Element(Cbc + "PriceAmount")),
                    ReadDecimal(x.Element(Cac + "TaxTotal")?.Descendants(Cbc + "Percent").FirstOrDefault()),
                    ReadDecimal(x.Element(Cac + "TaxTotal")?.Element(Cbc + "TaxAmount")),
                    ReadDecimal(x.Element(Cbc + "LineExtensionAmount")))).ToList(),
                TaxSubtotals = taxTotal?.Elements(Cac + "TaxSubtotal").Select(x => new TaxSubtotal(
                    ReadDecimal(x.Element(Cbc + "Percent")), ReadDecimal(x.Element(Cbc + "TaxableAmount")), ReadDecimal(x.Element(Cbc + "TaxAmount")))).ToList() ?? new List<TaxSubtotal>(),
                TaxAmount = ReadDecimal(taxTotal?.Element(Cbc + "TaxAmount")),
                LineExtensionAmount = ReadDecimal(total?.Element(Cbc + "LineExtensionAmount")),
                TaxExclusiveAmount = ReadDecimal(total?.Element(Cbc + "TaxExclusiveAmount")),
                TaxInclusiveAmount = ReadDecimal(total?.Element(Cbc + "TaxInclusiveAmount")),
                PayableAmount = ReadDecimal(total?.Element(Cbc + "PayableAmount"))
            };
        }

        /// <summary>
        /// The invoice as HTML: the XSLT embedded in the UBL applied to it.
        /// </summary>
        public string ToHtml()
        {
            // The filename match ignores case, so ".XSLT" also counts. First throws when no
            // attached stylesheet exists.
            var xslt = document.Descendants(Cbc + "EmbeddedDocumentBinaryObject")
                .First(x => ((string)x.Attribute("filename"))?.EndsWith(".xslt", StringComparison.OrdinalIgnoreCase) == true);
            var transform = new XslCompiledTransform();
            // The attachment is base64 text; once decoded, it is loaded as XML and compiled before
            // use.
            transform.Load(XDocument.Load(new MemoryStream(Convert.FromBase64String(xslt.Value))).CreateReader());
            using var writer = new StringWriter();
            // The transform takes no arguments, and its output is collected into a string.
            transform.Transform(document.CreateReader(), null, writer);
            return writer.ToString();
        }
    }
}
