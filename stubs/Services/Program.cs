// Stand-in for the servers LanveRia talks to, which cannot be reached here: the vendor's login API
// and the integrators' services (Calviza's auth, e-invoice and e-archive SOAP services, Uyumsoft's
// SOAP service, MySoft's REST API). It serves the sample accounts and invoices of data.json over
// HTTPS on localhost and computes each answer from that data and the request.
using System.Collections.Concurrent;
using System.IO.Compression;
using System.Security.Cryptography.X509Certificates;
using System.Xml;
using System.Xml.Linq;

namespace StubServices;

public static partial class StubServer
{
    static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
    static readonly XNamespace I2i = "http://schemas.i2i.com/ei/wsdl";
    static readonly ConcurrentDictionary<string, Account> calvizaSessions = new();

    public static async Task Main(string[] args)
    {
        var app = await StartAsync(args.Length > 0 ? args[0] : "https://localhost:5443");
        Console.WriteLine("Stand-in services listening on " + string.Join(", ", app.Urls));
        await app.WaitForShutdownAsync();
    }

    /// <summary>
    /// Starts the services on the given URL with the certificate that stubs/make-cert.sh made
    /// (STUB_CERTIFICATE, else stubs/certs/localhost.pfx above the working folder).
    /// </summary>
    public static async Task<WebApplication> StartAsync(string url)
    {
        var builder = WebApplication.CreateSlimBuilder();
        builder.Logging.ClearProviders();
        var certificate = X509CertificateLoader.LoadPkcs12FromFile(Environment.GetEnvironmentVariable("STUB_CERTIFICATE") ?? FindCertificate(), "");
        builder.WebHost.ConfigureKestrel(o => o.ConfigureHttpsDefaults(h => h.ServerCertificate = certificate));
        builder.WebHost.UseKestrelHttpsConfiguration();
        builder.WebHost.UseUrls(url);
        var app = builder.Build();
        app.MapPost("/calviza/auth", async (HttpRequest r) => Calviza(await ReadBody(r), CalvizaAuth));
        app.MapPost("/calviza/invoice", async (HttpRequest r) => Calviza(await ReadBody(r), CalvizaInvoice));
        app.MapPost("/calviza/archive", async (HttpRequest r) => Calviza(await ReadBody(r), CalvizaArchive));
        MapUyumsoft(app);
        MapMySoft(app);
        MapManager(app);
        await app.StartAsync();
        return app;
    }

    static string FindCertificate()
    {
        for (var dir = new DirectoryInfo(AppContext.BaseDirectory); dir != null; dir = dir.Parent)
        {
            var path = Path.Combine(dir.FullName, "stubs", "certs", "localhost.pfx");
            if (File.Exists(path)) return path;
        }
        throw new FileNotFoundException("stubs/certs/localhost.pfx bulunamadı; önce stubs/make-cert.sh çalıştırılmalı.");
    }

    static async Task<XElement> ReadBody(HttpRequest request)
    {
        var document = await XDocument.LoadAsync(request.Body, LoadOptions.None, CancellationToken.None);
        return document.Root.Element(Soap + "Body").Elements().First();
    }

    static IResult Envelope(XElement body, XElement header = null) => Results.Content(
        new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), header == null ? null : new XElement(Soap + "Header", header), new XElement(Soap + "Body", body)).ToString(SaveOptions.DisableFormatting),
        "text/xml; charset=utf-8");

    static IResult Fault(string message, XElement header = null) => Results.Content(
        new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap), header == null ? null : new XElement(Soap + "Header", header), new XElement(Soap + "Body",
            new XElement(Soap + "Fault", new XElement("faultcode", "s:Client"), new XElement("faultstring", message)))).ToString(SaveOptions.DisableFormatting),
        "text/xml; charset=utf-8", null, 500);

    static DateTime Date(XElement element) => DateTimeOffset.Parse(element.Value).DateTime;

    public static byte[] Zip(string name, byte[] content)
    {
        using var stream = new MemoryStream();
        using (var archive = new ZipArchive(stream, ZipArchiveMode.Create))
        {
            using var entry = archive.CreateEntry(name).Open();
            entry.Write(content);
        }
        return stream.ToArray();
    }

    // ---------------- Calviza ----------------

    static IResult Calviza(XElement request, Func<XElement, Account, XElement> handle)
    {
        try
        {
            Account account = null;
            if (request.Name.LocalName != "LoginRequest" && !calvizaSessions.TryGetValue((string)request.Element("REQUEST_HEADER")?.Element("SESSION_ID") ?? "", out account))
            {
                return Fault("Oturum bulunamadı veya süresi doldu.");
            }
            return Envelope(handle(request, account));
        }
        catch (InvalidOperationException ex)
        {
            return Fault(ex.Message);
        }
    }

    static XElement CalvizaAuth(XElement request, Account account)
    {
        switch (request.Name.LocalName)
        {
            case "LoginRequest":
                account = StubData.Find("Calviza", (string)request.Element("USER_NAME"), (string)request.Element("PASSWORD"))
                          ?? throw new InvalidOperationException("Kullanıcı adı veya şifre hatalı.");
                var session = Guid.NewGuid().ToString();
                calvizaSessions[session] = account;
                return new XElement(I2i + "LoginResponse", new XElement("SESSION_ID", session));
            case "LogoutRequest":
                calvizaSessions.TryRemove((string)request.Element("REQUEST_HEADER").Element("SESSION_ID"), out _);
                return new XElement(I2i + "LogoutResponse");
        }
        throw new InvalidOperationException("Desteklenmeyen işlem: " + request.Name.LocalName);
    }

    static XElement CalvizaInvoice(XElement request, Account account)
    {
        var key = request.Element("INVOICE_SEARCH_KEY");
        var compressed = (string)request.Element("REQUEST_HEADER").Element("COMPRESSED") == "Y";
        var invoices = account.Invoices.Where(x => !x.EArchive && x.Out == ((string)key.Element("DIRECTION") == "OUT"));
        if (key.Element("UUID") != null) invoices = invoices.Where(x => x.Uuid == (string)key.Element("UUID"));
        switch (request.Name.LocalName)
        {
            case "GetInvoiceRequest":
                if (key.Element("START_DATE") != null) invoices = invoices.Where(x => x.Date >= Date(key.Element("START_DATE")));
                if (key.Element("END_DATE") != null) invoices = invoices.Where(x => x.Date <= Date(key.Element("END_DATE")));
                if (key.Element("LIMIT") != null) invoices = invoices.Take((int)key.Element("LIMIT"));
                var headerOnly = (string)request.Element("HEADER_ONLY") == "Y";
                return new XElement(I2i + "GetInvoiceResponse", invoices.Select(x => CalvizaInvoice(x, headerOnly ? null : x.Ubl(), compressed)));
            case "GetInvoiceWithTypeRequest":
                if ((string)key.Element("TYPE") != "HTML" && (string)key.Element("TYPE") != "XML")
                    throw new InvalidOperationException("Desteklenmeyen belge türü: " + (string)key.Element("TYPE"));
                return new XElement(I2i + "GetInvoiceWithTypeResponse",
                    invoices.Select(x => CalvizaInvoice(x, (string)key.Element("TYPE") == "HTML" ? x.Html() : x.Ubl(), compressed)));
        }
        throw new InvalidOperationException("Desteklenmeyen işlem: " + request.Name.LocalName);
    }

    static XElement CalvizaArchive(XElement request, Account account)
    {
        var compressed = (string)request.Element("REQUEST_HEADER").Element("COMPRESSED") == "Y";
        var invoices = account.Invoices.Where(x => x.EArchive);
        switch (request.Name.LocalName)
        {
            case "GetEArchiveInvoiceListRequest":
                if (request.Element("START_DATE") != null) invoices = invoices.Where(x => x.Date >= Date(request.Element("START_DATE")));
                if (request.Element("END_DATE") != null) invoices = invoices.Where(x => x.Date <= Date(request.Element("END_DATE")));
                var headerOnly = (string)request.Element("HEADER_ONLY") == "Y";
                return new XElement(I2i + "GetEArchiveInvoiceListResponse", invoices.Select(x => CalvizaInvoice(x, headerOnly ? null : x.Ubl(), compressed)));
            case "ArchiveInvoiceReadRequest":
                if ((string)request.Element("PROFILE") != "XML" || (string)request.Element("PORTAL_DIRECTION") != "OUT")
                    throw new InvalidOperationException("Desteklenmeyen profil veya yön.");
                return new XElement(I2i + "ArchiveInvoiceReadResponse",
                    invoices.Where(x => x.Uuid == (string)request.Element("INVOICEID")).Select(x => CalvizaInvoice(x, x.Ubl(), compressed)));
            case "GetEArchiveInvoiceStatusRequest":
                var uuids = request.Elements("UUID").Select(x => x.Value).ToList();
                return new XElement(I2i + "GetEArchiveInvoiceStatusResponse", invoices.Where(x => uuids.Contains(x.Uuid)).Select(x => CalvizaInvoice(x, null, false)));
        }
        throw new InvalidOperationException("Desteklenmeyen işlem: " + request.Name.LocalName);
    }

    static XElement CalvizaInvoice(Invoice invoice, byte[] content, bool compressed) => new("INVOICE",
        new XAttribute("ID", invoice.No), new XAttribute("UUID", invoice.Uuid),
        new XElement("HEADER",
            invoice.EArchive ? null : new XElement("SENDER", invoice.SupplierVkn), new XElement("RECEIVER", invoice.CustomerVkn),
            invoice.EArchive ? null : new XElement("SUPPLIER", invoice.SupplierTitle), new XElement("CUSTOMER", invoice.CustomerTitle),
            new XElement("ISSUE_DATE", XmlConvert.ToString(invoice.Date, XmlDateTimeSerializationMode.Unspecified)),
            new XElement("PAYABLE_AMOUNT", new XAttribute("currencyID", invoice.Currency), invoice.Payable),
            new XElement("TAX_EXCLUSIVE_AMOUNT", new XAttribute("currencyID", invoice.Currency), invoice.TaxExclusive),
            new XElement("STATUS", invoice.Status),
            new XElement("STATUS_DESCRIPTION", invoice.Status switch { "SUCCEED" => "Başarılı", "PROCESSING" => "İşleniyor", _ => "Hatalı" }),
            invoice.EArchive ? null : new XElement("ENVELOPE_IDENTIFIER", invoice.Envelope)),
        content == null ? null : new XElement("CONTENT", Convert.ToBase64String(compressed ? Zip(invoice.Uuid + ".xml", content) : content)));
}
