// Stand-in data for the integrators' servers: the sample accounts and invoices of data.json,
// with each invoice's UBL-TR document built from its lines (totals, VAT and the embedded XSLT).
using System.Globalization;
using System.Text;
using System.Xml.Linq;
using System.Xml.Xsl;
using Newtonsoft.Json.Linq;

namespace StubServices;

public class Account
{
    public string Id, Company, Provider, Username, Password, Title, Vkn;
    public int PageLimit;
    public List<Invoice> Invoices = new();
}

public class Invoice
{
    public string No, Uuid, Envelope, Status, Currency, PartyTitle, PartyVkn;
    public DateTime Date;
    public bool Out, EArchive;
    public decimal Rate;
    public List<(string Name, decimal Quantity, string Unit, decimal Price, decimal Vat)> Lines = new();
    public Account Account;

    public decimal TaxExclusive => Lines.Sum(x => x.Quantity * x.Price);
    public decimal Tax => Lines.Sum(x => Math.Round(x.Quantity * x.Price * x.Vat / 100, 2));
    public decimal Payable => TaxExclusive + Tax;
    public string SupplierTitle => Out ? Account.Title : PartyTitle;
    public string SupplierVkn => Out ? Account.Vkn : PartyVkn;
    public string CustomerTitle => Out ? PartyTitle : Account.Title;
    public string CustomerVkn => Out ? PartyVkn : Account.Vkn;

    static readonly XNamespace Inv = "urn:oasis:names:specification:ubl:schema:xsd:Invoice-2";
    static readonly XNamespace Cac = "urn:oasis:names:specification:ubl:schema:xsd:CommonAggregateComponents-2";
    static readonly XNamespace Cbc = "urn:oasis:names:specification:ubl:schema:xsd:CommonBasicComponents-2";

    static string N(decimal value) => value.ToString("0.00", CultureInfo.InvariantCulture);
    XElement Amount(string name, decimal value) => new(Cbc + name, new XAttribute("currencyID", Currency), N(value));

    static XElement Party(string title, string vkn) => new(Cac + "Party",
        new XElement(Cac + "PartyIdentification", new XElement(Cbc + "ID", new XAttribute("schemeID", vkn.Length == 11 ? "TCKN" : "VKN"), vkn)),
        new XElement(Cac + "PartyName", new XElement(Cbc + "Name", title)));

    XElement TaxTotal(IEnumerable<(string Name, decimal Quantity, string Unit, decimal Price, decimal Vat)> lines) => new(Cac + "TaxTotal",
        Amount("TaxAmount", lines.Sum(x => Math.Round(x.Quantity * x.Price * x.Vat / 100, 2))),
        lines.GroupBy(x => x.Vat).Select(g => new XElement(Cac + "TaxSubtotal",
            Amount("TaxableAmount", g.Sum(x => x.Quantity * x.Price)),
            Amount("TaxAmount", g.Sum(x => Math.Round(x.Quantity * x.Price * x.Vat / 100, 2))),
            new XElement(Cbc + "Percent", N(g.Key)),
            new XElement(Cac + "TaxCategory", new XElement(Cac + "TaxScheme", new XElement(Cbc + "Name", "KDV"), new XElement(Cbc + "TaxTypeCode", "0015"))))));

    public byte[] Ubl()
    {
        var invoice = new XElement(Inv + "Invoice",
            new XAttribute(XNamespace.Xmlns + "cac", Cac), new XAttribute(XNamespace.Xmlns + "cbc", Cbc),
            new XElement(Cbc + "UBLVersionID", "2.1"),
            new XElement(Cbc + "CustomizationID", "TR1.2"),
            new XElement(Cbc + "ProfileID", EArchive ? "EARSIVFATURA" : "TEMELFATURA"),
            new XElement(Cbc + "ID", No),
            new XElement(Cbc + "UUID", Uuid),
            new XElement(Cbc + "IssueDate", Date.ToString("yyyy-MM-dd")),
            new XElement(Cbc + "IssueTime", Date.ToString("HH:mm:ss")),
            new XElement(Cbc + "InvoiceTypeCode", "SATIS"),
            new XElement(Cbc + "DocumentCurrencyCode", Currency),
            new XElement(Cbc + "LineCountNumeric", Lines.Count),
            new XElement(Cac + "AdditionalDocumentReference",
                new XElement(Cbc + "ID", Uuid),
                new XElement(Cbc + "IssueDate", Date.ToString("yyyy-MM-dd")),
                new XElement(Cac + "Attachment", new XElement(Cbc + "EmbeddedDocumentBinaryObject",
                    new XAttribute("characterSetCode", "UTF-8"), new XAttribute("encodingCode", "Base64"),
                    new XAttribute("filename", No + ".xslt"), new XAttribute("mimeCode", "application/xml"),
                    Convert.ToBase64String(File.ReadAllBytes(Path.Combine(AppContext.BaseDirectory, "invoice.xslt")))))),
            new XElement(Cac + "AccountingSupplierParty", Party(SupplierTitle, SupplierVkn)),
            new XElement(Cac + "AccountingCustomerParty", Party(CustomerTitle, CustomerVkn)),
            Currency == "TRY" ? null : new XElement(Cac + "PricingExchangeRate",
                new XElement(Cbc + "SourceCurrencyCode", Currency), new XElement(Cbc + "TargetCurrencyCode", "TRY"),
                new XElement(Cbc + "CalculationRate", Rate.ToString(CultureInfo.InvariantCulture))),
            TaxTotal(Lines),
            new XElement(Cac + "LegalMonetaryTotal",
                Amount("LineExtensionAmount", TaxExclusive), Amount("TaxExclusiveAmount", TaxExclusive),
                Amount("TaxInclusiveAmount", Payable), Amount("PayableAmount", Payable)),
            Lines.Select((x, i) => new XElement(Cac + "InvoiceLine",
                new XElement(Cbc + "ID", i + 1),
                new XElement(Cbc + "InvoicedQuantity", new XAttribute("unitCode", x.Unit), x.Quantity.ToString(CultureInfo.InvariantCulture)),
                Amount("LineExtensionAmount", x.Quantity * x.Price),
                TaxTotal(new[] { x }),
                new XElement(Cac + "Item", new XElement(Cbc + "Name", x.Name)),
                new XElement(Cac + "Price", Amount("PriceAmount", x.Price)))));
        return Encoding.UTF8.GetBytes(new XDocument(new XDeclaration("1.0", "UTF-8", null), invoice).Declaration + Environment.NewLine + invoice);
    }

    /// <summary>
    /// The invoice as HTML: the XSLT embedded in its UBL applied to it.
    /// </summary>
    public byte[] Html()
    {
        var ubl = XDocument.Parse(Encoding.UTF8.GetString(Ubl()));
        var xslt = Convert.FromBase64String(ubl.Descendants(Cbc + "EmbeddedDocumentBinaryObject").First().Value);
        var transform = new XslCompiledTransform();
        transform.Load(XDocument.Parse(Encoding.UTF8.GetString(xslt)).CreateReader());
        using var writer = new StringWriter();
        transform.Transform(ubl.CreateReader(), null, writer);
        return Encoding.UTF8.GetBytes(writer.ToString());
    }
}

public static class StubData
{
    public static readonly JObject Json = JObject.Parse(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "data.json")));

    public static readonly List<Account> Accounts = Json["accounts"].Select(a =>
    {
        var account = new Account
        {
            Id = (string)a["id"], Company = (string)a["company"], Provider = (string)a["provider"], Username = (string)a["username"],
            Password = (string)a["password"], Title = (string)a["title"], Vkn = (string)a["vkn"], PageLimit = (int?)a["pageLimit"] ?? 100
        };
        account.Invoices = a["invoices"].Select(i => new Invoice
        {
            No = (string)i["no"], Uuid = (string)i["uuid"], Envelope = (string)i["envelope"], Status = (string)i["status"],
            Date = DateTime.Parse((string)i["date"], CultureInfo.InvariantCulture), Out = (bool)i["out"], EArchive = (bool?)i["earchive"] ?? false,
            Currency = (string)i["currency"] ?? "TRY", Rate = (decimal?)i["rate"] ?? 1,
            PartyTitle = (string)i["party"][0], PartyVkn = (string)i["party"][1], Account = account,
            Lines = i["lines"].Select(l => ((string)l[0], (decimal)l[1], (string)l[2], (decimal)l[3], (decimal)l[4])).ToList()
        }).ToList();
        return account;
    }).ToList();

    public static Account Find(string provider, string username, string password) =>
        Accounts.FirstOrDefault(x => x.Provider == provider && x.Username == username && x.Password == password);
}
