/*
 * Books, edits and cancels reservations through the forms and checks the list page. It covers
 * totals as cabin price times nights, per-guest ownership, and cancelled or foreign reservations
 * refusing edits by redirecting to AccessDenied.
 */
using System.Net;
using System.Text.RegularExpressions;

namespace NorreTec.Tests;

[Collection("site")]
public class ReservationTests(SiteFactory site)
{
    // The id of the newest pending reservation in the list.
    private static async Task<string> LastIdAsync(HttpClient client) =>
        Regex.Matches(await client.GetStringAsync("/Reservations"), "/Reservations/Edit/(\\d+)").Last().Groups[1].Value;

    [Fact]
    public async Task BookingListsItWithTheCabinPriceTimesTheNights()
    {
        var client = await site.RegisterAsync("reserva@example.com");
        // Cabin 1 at 2500 from January 10 to 13 is three nights: 3 × 2500 = 7500.
        var response = await SiteFactory.BookAsync(client, "1", "2027-01-10", "2027-01-13");
        // A saved booking redirects to the list.
        Assert.Equal("/Reservations", response.Headers.Location!.OriginalString);
        var list = await client.GetStringAsync("/Reservations");
        // RegisterAsync always names the guest Ana Reyes.
        Assert.Contains("Ana Reyes", list);
        Assert.Contains("₱7500.00", list);
    }

    [Fact]
    public async Task CheckOutBeforeCheckInShowsTheFormAgain()
    {
        var client = await site.RegisterAsync("fechas@example.com");
        // Check-out two days before check-in: the form re-renders with 200 and the date error.
        var response = await SiteFactory.BookAsync(client, "1", "2027-02-10", "2027-02-08");
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Contains("CheckIn must be before CheckOut", await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task EditChangesCabinDatesAndTotal()
    {
        var client = await site.RegisterAsync("cambio@example.com");
        await SiteFactory.BookAsync(client, "1", "2027-03-01", "2027-03-04");
        // The booking just made is this guest's newest pending one.
        var id = await LastIdAsync(client);
        // Moves to cabin 2 at 3200 for two nights, March 1 to 3: 2 × 3200 = 6400.
        var response = await SiteFactory.PostFormAsync(client, $"/Reservations/Edit/{id}", $"/Reservations/Edit/{id}", new()
        {
            ["Id"] = id, ["CabinId"] = "2", ["CheckIn"] = "2027-03-01", ["CheckOut"] = "2027-03-03"
        });
        Assert.Equal("/Reservations", response.Headers.Location!.OriginalString);
        Assert.Contains("₱6400.00", await client.GetStringAsync("/Reservations"));
    }

    [Fact]
    public async Task CancelledReservationCannotBeEdited()
    {
        var client = await site.RegisterAsync("cancela@example.com");
        await SiteFactory.BookAsync(client, "2", "2027-04-01", "2027-04-02");
        var id = await LastIdAsync(client);
        // The antiforgery token is taken from the list page.
        await SiteFactory.PostFormAsync(client, "/Reservations", $"/Reservations/Cancel/{id}", new());

        Assert.Contains("Cancelada", await client.GetStringAsync("/Reservations"));
        var edit = await client.GetAsync($"/Reservations/Edit/{id}");
        // A cancelled reservation's edit page sends even its owner to AccessDenied.
        Assert.StartsWith("/Account/AccessDenied", edit.Headers.Location!.PathAndQuery);
    }

    [Fact]
    public async Task AnotherClientsReservationIsNeitherListedEditedNorCancelled()
    {
        var owner = await site.RegisterAsync("duena@example.com");
        await SiteFactory.BookAsync(owner, "1", "2027-09-01", "2027-09-02");
        var id = await LastIdAsync(owner);
        var other = await site.RegisterAsync("ajeno@example.com");

        // The closing quote keeps id 1 from matching an edit link for id 12.
        Assert.DoesNotContain($"/Reservations/Edit/{id}\"", await other.GetStringAsync("/Reservations"));
        Assert.StartsWith("/Account/AccessDenied", (await other.GetAsync($"/Reservations/Edit/{id}")).Headers.Location!.PathAndQuery);
        // The Create page only supplies the token; the posts target the owner's reservation.
        var edit = await SiteFactory.PostFormAsync(other, "/Reservations/Create", $"/Reservations/Edit/{id}", new()
        {
            ["Id"] = id, ["CabinId"] = "2", ["CheckIn"] = "2027-09-01", ["CheckOut"] = "2027-09-05"
        });
        var cancel = await SiteFactory.PostFormAsync(other, "/Reservations/Create", $"/Reservations/Cancel/{id}", new());
        Assert.StartsWith("/Account/AccessDenied", edit.Headers.Location!.PathAndQuery);
        Assert.StartsWith("/Account/AccessDenied", cancel.Headers.Location!.PathAndQuery);

        var list = await owner.GetStringAsync("/Reservations");
        // The owner's booking still shows cabin 1 for one night, 2500, and still shows Pendiente.
        Assert.Contains("₱2500.00", list);
        Assert.Contains("Pendiente", list);
    }
}
