// Stand-in for the vendor's login API: a manager's user name and password give the companies that
// manager looks after, each with its integrator account pointing at the stand-in services here.
using Newtonsoft.Json.Linq;

namespace StubServices;

public static partial class StubServer
{
    static void MapManager(WebApplication app)
    {
        app.MapPost("/api/Manager/GetManagerUsers", async (HttpRequest r) =>
        {
            var body = JObject.Parse(await new StreamReader(r.Body).ReadToEndAsync());
            var manager = StubData.Json["managers"].FirstOrDefault(m => (string)m["username"] == (string)body["username"] && (string)m["password"] == (string)body["pass"]);
            if (manager == null)
            {
                return Results.Json(new { Message = "Kullanıcı adı veya şifre hatalı." }, statusCode: 401);
            }
            var baseUrl = $"{r.Scheme}://{r.Host}";
            return Results.Json(manager["companies"].Select(id => StubData.Accounts.First(a => a.Id == (string)id)).Select(a => new
            {
                CompanyShortName = a.Company,
                IntegratorInfos = new[]
                {
                    new
                    {
                        Provider = a.Provider, APIUsername = a.Username, APIPassword = a.Password,
                        AuthLink = a.Provider == "Calviza" ? baseUrl + "/calviza/auth" : null,
                        EInvoiceLink = a.Provider switch { "Calviza" => baseUrl + "/calviza/invoice", "Mysoft" => baseUrl, _ => baseUrl + "/uyumsoft" },
                        EArchiveLink = a.Provider == "Calviza" ? baseUrl + "/calviza/archive" : null
                    }
                }
            }));
        });
    }
}
