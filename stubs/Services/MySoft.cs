// Stand-in for MySoft's REST API: an OAuth password grant gives a bearer token; inbox and outbox
// header lists are filtered by date and paged by limit/afterValue (at most the account's page
// limit); an invoice's UBL comes back zipped and base64-encoded. Calls without a valid token get 401.
using System.Collections.Concurrent;
using System.Globalization;
using Newtonsoft.Json.Linq;

namespace StubServices;

public static partial class StubServer
{
    static readonly ConcurrentDictionary<string, Account> mySoftTokens = new();

    static void MapMySoft(WebApplication app)
    {
        app.MapPost("/oauth/token", async (HttpRequest r) =>
        {
            var form = await r.ReadFormAsync();
            var account = form["grant_type"] == "password" ? StubData.Find("Mysoft", form["username"], form["password"]) : null;
            if (account == null)
            {
                return Results.Json(new { error = "invalid_grant", error_description = "Kullanıcı adı veya şifre hatalı." }, statusCode: 400);
            }
            var token = Guid.NewGuid().ToString("N");
            // The token is never removed, so it stays valid after the advertised expires_in,
            // unlike an OAuth 2.0 server, whose access tokens lapse after that many seconds.
            mySoftTokens[token] = account;
            return Results.Json(new { access_token = token, token_type = "bearer", expires_in = 3600 });
        });
        app.MapPost("/api/InvoiceInbox/getInvoiceInboxWithHeaderInfoListForPeriod", (HttpRequest r) => MySoftHeaders(r, false));
        app.MapPost("/api/InvoiceOutbox/getInvoiceOutboxWithHeaderInfoList", (HttpRequest r) => MySoftHeaders(r, true));
        app.MapGet("/api/InvoiceInbox/getInvoiceInboxUBLXMLAsZip", (HttpRequest r, string invoiceETTN) => MySoftDownload(r, false, invoiceETTN));
        app.MapGet("/api/InvoiceOutbox/getInvoiceOutboxXMLAsZip", (HttpRequest r, string invoiceETTN) => MySoftDownload(r, true, invoiceETTN));
    }

    static Account MySoftAccount(HttpRequest request)
    {
        var header = request.Headers.Authorization.ToString();
        return header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase) && mySoftTokens.TryGetValue(header.Substring(7), out var account) ? account : null;
    }

    static IResult Unauthorized() => Results.Json(new { succeed = false, message = "Yetkisiz erişim.", errorCode = "401" }, statusCode: 401);

    static async Task<IResult> MySoftHeaders(HttpRequest request, bool isOut)
    {
        var account = MySoftAccount(request);
        if (account == null) return Unauthorized();
        var body = JObject.Parse(await new StreamReader(request.Body).ReadToEndAsync());
        DateTime Parse(string name) => DateTime.ParseExact((string)body[name], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        var limit = Math.Min((int?)body["limit"] ?? account.PageLimit, account.PageLimit);
        var after = (int?)body["afterValue"] ?? 0;
        var page = account.Invoices.Select((x, i) => (Invoice: x, Index: i + 1))
            .Where(x => x.Invoice.Out == isOut && x.Index > after && x.Invoice.Date >= Parse("startDate") && x.Invoice.Date <= Parse("endDate"))
            .ToList();
        var more = page.Count > limit;
        page = page.Take(limit).ToList();
        return Results.Json(new
        {
            succeed = true,
            afterValue = more ? page.Last().Index : (int?)null,
            data = page.Select(x => new
            {
                id = x.Index.ToString(), ettn = x.Invoice.Uuid, docNo = x.Invoice.No, docDate = x.Invoice.Date.ToString("yyyy-MM-dd HH:mm:ss"),
                vknTckn = x.Invoice.PartyVkn, accountName = x.Invoice.PartyTitle, invoiceStatusText = x.Invoice.Status,
                taxExclusiveAmount = x.Invoice.TaxExclusive, payableAmount = x.Invoice.Payable, currencyCode = x.Invoice.Currency
            })
        });
    }

    static IResult MySoftDownload(HttpRequest request, bool isOut, string ettn)
    {
        var account = MySoftAccount(request);
        if (account == null) return Unauthorized();
        var invoice = account.Invoices.FirstOrDefault(x => x.Out == isOut && x.Uuid == ettn);
        return invoice == null
            ? Results.Json(new { succeed = false, message = "Fatura bulunamadı." })
            : Results.Json(new { succeed = true, data = Convert.ToBase64String(Zip(invoice.Uuid + ".xml", invoice.Ubl())) });
    }
}
