// Stand-in for Uyumsoft's SOAP integration service: checks the WS-Security user name and password
// of each call, lists inbox and outbox invoices by execution date in pages, and returns an
// invoice's UBL by its id.
using System.Xml;
using System.Xml.Linq;

namespace StubServices;

public static partial class StubServer
{
    static readonly XNamespace Tempuri = "http://tempuri.org/";
    static readonly XNamespace UyumsoftTypes = "http://schemas.datacontract.org/2004/07/UyumsoftService";
    static readonly XNamespace Wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
    static readonly XNamespace Wsu = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-utility-1.0.xsd";
    static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

    static void MapUyumsoft(WebApplication app)
    {
        app.MapPost("/uyumsoft", async (HttpRequest r) =>
        {
            var document = await XDocument.LoadAsync(r.Body, LoadOptions.None, CancellationToken.None);
            var token = document.Descendants(Wsse + "UsernameToken").FirstOrDefault();
            // The reply carries a security header with a timestamp, as WS-Security asks of a service.
            var security = new XElement(Wsse + "Security", new XAttribute(Soap + "mustUnderstand", "1"),
                new XElement(Wsu + "Timestamp", new XAttribute(Wsu + "Id", "_0"),
                    new XElement(Wsu + "Created", XmlConvert.ToString(DateTime.UtcNow, XmlDateTimeSerializationMode.Utc)),
                    new XElement(Wsu + "Expires", XmlConvert.ToString(DateTime.UtcNow.AddMinutes(5), XmlDateTimeSerializationMode.Utc))));
            var accounts = StubData.Accounts.Where(x => x.Provider == "Uyumsoft" || x.Provider == "UyumsoftSolvera");
            var account = accounts.FirstOrDefault(x => x.Username == (string)token?.Element(Wsse + "Username") && x.Password == (string)token?.Element(Wsse + "Password"));
            if (account == null)
            {
                return Fault("Kullanıcı adı veya şifre hatalı.", security);
            }
            var request = document.Root.Element(Soap + "Body").Elements().First();
            var operation = request.Name.LocalName;
            var isOut = operation.StartsWith("GetOutbox");
            var invoices = account.Invoices.Where(x => x.Out == isOut);
            XElement value;
            if (operation.EndsWith("InvoiceList"))
            {
                var query = request.Element(Tempuri + "query");
                XElement Field(string name) => query.Element(UyumsoftTypes + name);
                if (Field("ExecutionStartDate")?.Attribute(Xsi + "nil") == null) invoices = invoices.Where(x => x.Date >= Date(Field("ExecutionStartDate")));
                if (Field("ExecutionEndDate")?.Attribute(Xsi + "nil") == null) invoices = invoices.Where(x => x.Date <= Date(Field("ExecutionEndDate")));
                var size = (int)Field("PageSize");
                var item = isOut ? "OutboxInvoiceListItem" : "InboxInvoiceListItem";
                value = new XElement(UyumsoftTypes + "Value", new XElement(UyumsoftTypes + "Items",
                    invoices.Skip((int)Field("PageIndex") * size).Take(size).Select(x => new XElement(UyumsoftTypes + item,
                        new XElement(UyumsoftTypes + "DocumentCurrencyCode", x.Currency),
                        new XElement(UyumsoftTypes + "DocumentId", x.No),
                        new XElement(UyumsoftTypes + "EnvelopeIdentifier", x.Envelope),
                        new XElement(UyumsoftTypes + "ExecutionDate", XmlConvert.ToString(x.Date, XmlDateTimeSerializationMode.Unspecified)),
                        new XElement(UyumsoftTypes + "InvoiceId", x.Uuid),
                        new XElement(UyumsoftTypes + "PayableAmount", x.Payable),
                        new XElement(UyumsoftTypes + "Status", x.Status),
                        new XElement(UyumsoftTypes + "TargetTcknVkn", x.PartyVkn),
                        new XElement(UyumsoftTypes + "TargetTitle", x.PartyTitle),
                        new XElement(UyumsoftTypes + "TaxExclusiveAmount", x.TaxExclusive)))));
            }
            else
            {
                var invoice = invoices.FirstOrDefault(x => x.Uuid == (string)request.Element(Tempuri + "invoiceId"));
                if (invoice == null)
                {
                    return Envelope(new XElement(Tempuri + operation + "Response", new XElement(Tempuri + operation + "Result",
                        new XElement(UyumsoftTypes + "IsSucceded", false), new XElement(UyumsoftTypes + "Message", "Fatura bulunamadı."))), security);
                }
                value = new XElement(UyumsoftTypes + "Value", new XElement(UyumsoftTypes + "Data", Convert.ToBase64String(invoice.Ubl())));
            }
            return Envelope(new XElement(Tempuri + operation + "Response", new XElement(Tempuri + operation + "Result",
                new XAttribute(XNamespace.Xmlns + "i", Xsi),
                new XElement(UyumsoftTypes + "IsSucceded", true), new XElement(UyumsoftTypes + "Message", new XAttribute(Xsi + "nil", true)), value)), security);
        });
    }
}
