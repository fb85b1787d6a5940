/*
 * Requests public pages with a signed-out client and checks that each renders its seeded data or
 * links, and that unknown cabin and plan ids give NotFound.
 */
using System.Net;

namespace NorreTec.Tests;

[Collection("site")]
public class HomeTests(SiteFactory site)
{
    [Theory]
    [InlineData("/", "del Bosque")]
    [InlineData("/Home/Cabins", "Domo Glamping")]
    [InlineData("/Home/Plans", "A weekend for the family")]
    [InlineData("/Home/CabinDetails/2", "/Reservations/Create?cabinId=2")]
    [InlineData("/Home/PlanDetails/3", "/Reservations/Create?planId=3")]
    [InlineData("/Home/About", "<h1>About</h1>")]
    [InlineData("/Home/Contact", "<h1>Contact</h1>")]
    [InlineData("/Home/Error", "<h1>Error</h1>")]
    public async Task PageShowsItsData(string url, string expected)
    {
        // site.Client() leaves redirects unfollowed, so a redirect would fail the 200 check rather
        // than land on another page.
        var response = await site.Client().GetAsync(url);
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Contains(expected, await response.Content.ReadAsStringAsync());
    }

    [Theory]
    [InlineData("/Home/PlanDetails/9999")]
    [InlineData("/Home/CabinDetails/9999")]
    public async Task UnknownItemIsNotFound(string url)
    {
        // 9999 is beyond the three seeded cabins and plans.
        var response = await site.Client().GetAsync(url);
        Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
    }
}
