using System.Text.RegularExpressions;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;

namespace NorreTec.Tests;

// The site with a database file of its own, shared by every test class.
public class SiteFactory : WebApplicationFactory<Program>
{
    protected override void ConfigureWebHost(IWebHostBuilder builder) =>
        builder.UseSetting("DatabasePath", Path.Combine(Path.GetTempPath(), $"norretec-test-{Guid.NewGuid()}.db"));

    public HttpClient Client() => CreateClient(new WebApplicationFactoryClientOptions { AllowAutoRedirect = false });

    // A client signed in as a new guest with the given email.
    public async Task<HttpClient> RegisterAsync(string email)
    {
        var client = Client();
        await PostFormAsync(client, "/Account/Register", "/Account/Register", new()
        {
            ["FirstName"] = "Ana", ["LastName"] = "Reyes", ["Email"] = email, ["password"] = "secreto1"
        });
        return client;
    }

    // Books the cabin through the reservation form.
    public static Task<HttpResponseMessage> BookAsync(HttpClient client, string cabinId, string checkIn, string checkOut, string planId = "1") =>
        PostFormAsync(client, "/Reservations/Create", "/Reservations/Create", new()
        {
            ["CabinId"] = cabinId, ["PlanId"] = planId, ["CheckIn"] = checkIn, ["CheckOut"] = checkOut
        });

    // Posts the fields with the antiforgery token of the form on pageUrl.
    public static async Task<HttpResponseMessage> PostFormAsync(HttpClient client, string pageUrl, string postUrl, Dictionary<string, string> fields)
    {
        var page = await client.GetStringAsync(pageUrl);
        fields["__RequestVerificationToken"] = Regex.Match(page, "name=\"__RequestVerificationToken\" type=\"hidden\" value=\"([^\"]+)\"").Groups[1].Value;
        return await client.PostAsync(postUrl, new FormUrlEncodedContent(fields));
    }
}

[CollectionDefinition("site")]
public class SiteCollection : ICollectionFixture<SiteFactory>
{
}
