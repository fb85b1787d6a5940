/*
 * Exercises registration, login and logout over HTTP against the shared site, with redirects left
 * unfollowed so each test can read status codes and Location headers.
 */
using System.Net;

namespace NorreTec.Tests;

[Collection("site")]
public class AccountTests(SiteFactory site)
{
    [Fact]
    public async Task RegisterSignsTheGuestIn()
    {
        var client = await site.RegisterAsync("ana@example.com");
        Assert.Contains("Ana Reyes", await client.GetStringAsync("/"));
    }

    [Theory]
    [InlineData("", "All fields are required.")]
    [InlineData("taken@example.com", "This email is already registered.")]
    public async Task RegisterRefusesEmptyFieldOrTakenEmail(string email, string message)
    {
        // Makes the second case's email taken; when the other case runs this line again, that
        // registration is refused and the result ignored.
        await site.RegisterAsync("taken@example.com");
        // A fresh signed-out client; the capitalised field names still bind to Register's
        // parameters, which match without regard to case.
        var response = await SiteFactory.PostFormAsync(site.Client(), "/Account/Register", "/Account/Register", new()
        {
            ["FirstName"] = "Luis", ["LastName"] = "Cruz", ["Email"] = email, ["password"] = "clave"
        });
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        Assert.Contains(message, await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task LogoutThenLoginLeadsBackToTheReservations()
    {
        var client = await site.RegisterAsync("vuelve@example.com");
        await SiteFactory.PostFormAsync(client, "/", "/Account/Logout", new());
        // Once signed out, the protected list redirects to the login path set in Program.
        var signedOut = await client.GetAsync("/Reservations");
        Assert.Equal(HttpStatusCode.Redirect, signedOut.StatusCode);
        Assert.StartsWith("/Account/Login", signedOut.Headers.Location!.PathAndQuery);

        // returnUrl travels in the post's query string, and Login follows it because it is a local
        // path.
        var login = await SiteFactory.PostFormAsync(client, "/Account/Login", "/Account/Login?returnUrl=%2FReservations", new()
        {
            ["email"] = "vuelve@example.com", ["password"] = "secreto1"
        });
        Assert.Equal("/Reservations", login.Headers.Location!.OriginalString);
        Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("/Reservations")).StatusCode);
    }

    [Fact]
    public async Task LoginRefusesWrongPassword()
    {
        await site.RegisterAsync("clave@example.com");
        // A new client, so the wrong-password post is not already signed in.
        var response = await SiteFactory.PostFormAsync(site.Client(), "/Account/Login", "/Account/Login", new()
        {
            ["email"] = "clave@example.com", ["password"] = "otra"
        });
        Assert.Contains("Wrong email or password.", await response.Content.ReadAsStringAsync());
    }
}
