/*
 * Checks the admin dashboard and plan pages through signed-in clients; every test registers its
 * own guest because all test classes share one site and database.
 */
using System.Net;
using System.Text.RegularExpressions;

namespace NorreTec.Tests;

[Collection("site")]
public class AdminTests(SiteFactory site)
{
    [Fact]
    public async Task DashboardShowsAReservationWithItsClientAndPlan()
    {
        var client = await site.RegisterAsync("panel@example.com");
        // Books cabin 2 with plan 3, the seeded Aventura plan.
        await SiteFactory.BookAsync(client, "2", "2027-05-01", "2027-05-03", planId: "3");
        var page = await client.GetStringAsync("/Admin");
        Assert.Contains("panel@example.com", page);
        Assert.Contains("Aventura", page);
        // The dashboard shows the check-in date in this month-day-year form.
        Assert.Contains("May 01, 2027", page);
        Assert.Equal("/Reservations", (await client.GetAsync("/Admin/Reservation")).Headers.Location!.OriginalString);
    }

    // The first two cards count only today's and this week's check-ins, never all reservations.
    [Fact]
    public async Task DashboardCardsCountTodaysAndThisWeeksCheckIns()
    {
        var client = await site.RegisterAsync("tarjetas@example.com");
        // One check-in today and one two weeks out, so at least one reservation lies outside both
        // card windows.
        foreach (var days in new[] { 0, 14 })
        {
            var checkIn = DateTime.Today.AddDays(days);
            await SiteFactory.BookAsync(client, "1", checkIn.ToString("yyyy-MM-dd"), checkIn.AddDays(1).ToString("yyyy-MM-dd"));
        }
        var page = await client.GetStringAsync("/Admin");
        // Card counts come in page order: today's first, then this week's.
        var cards = Regex.Matches(page, "<div>(\\d+) Reservations</div>").Select(m => int.Parse(m.Groups[1].Value)).ToList();
        var total = int.Parse(Regex.Match(page, "(\\d+) total reservations").Groups[1].Value);
        // Today's booking makes the first card at least 1, and the booking 14 days out keeps it
        // below the total; with only these two bookings, the total is 2 and the card must be 1.
        Assert.InRange(cards[0], 1, total - 1);
        Assert.InRange(cards[1], cards[0], total - 1);
    }

    [Theory]
    [InlineData("/Admin/ManagePlans", "/Admin/EditPlan/2")]
    [InlineData("/Admin/EditPlan/3", "Kayak rental")]
    public async Task PlanPagesShowTheirData(string url, string expected)
    {
        // url.Length gives each case its own email: planes18 for ManagePlans and planes17 for
        // EditPlan/3.
        var client = await site.RegisterAsync($"planes{url.Length}@example.com");
        var response = await client.GetAsync(url);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Contains(expected, await response.Content.ReadAsStringAsync());
        // FindPlanAsync finds no plan 9999, so the edit page returns NotFound.
        Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync("/Admin/EditPlan/9999")).StatusCode);
    }

    [Fact]
    public async Task EditPlanSavesTheRenderedFormAndRefusesAnEmptyName()
    {
        var client = await site.RegisterAsync("editor@example.com");
        // Posts to whatever action the rendered form names, so the test follows the view's own
        // form.
        var action = Regex.Match(await client.GetStringAsync("/Admin/EditPlan/1"), "<form method=\"post\" action=\"([^\"]+)\"").Groups[1].Value;
        Dictionary<string, string> Form(string name) => new()
        {
            ["Name"] = name, ["Description"] = "Two nights for two", ["Capital"] = "2", ["Price"] = "1750.50",
            ["model.Features[0].Name"] = "Breakfast in bed", ["model.Features[0].Description"] = "",
            ["model.Features[1].Name"] = "Wine", ["model.Features[1].Description"] = "A bottle at arrival"
        };

        // An empty Name fails validation, so the form comes back with 200 and plan 1 keeps its
        // seeded name.
        var refused = await SiteFactory.PostFormAsync(client, "/Admin/EditPlan/1", action, Form(""));
        Assert.Equal(HttpStatusCode.OK, refused.StatusCode);
        Assert.Contains("<h1>Escapada</h1>", await client.GetStringAsync("/Admin/EditPlan/1"));

        var saved = await SiteFactory.PostFormAsync(client, "/Admin/EditPlan/1", action, Form("Escapada larga"));
        Assert.Equal("/Admin/ManagePlans", saved.Headers.Location!.OriginalString);
        var page = await client.GetStringAsync("/Admin/EditPlan/1");
        Assert.Contains("value=\"1750.5\"", page);
        Assert.Contains("value=\"Breakfast in bed\"", page);
        Assert.Contains("A bottle at arrival", page);
        // Late check-out was plan 1's seeded feature; the save replaced all of its features.
        Assert.DoesNotContain("Late check-out", page);
        Assert.Contains("Escapada larga", await client.GetStringAsync("/Admin/ManagePlans"));
    }
}
