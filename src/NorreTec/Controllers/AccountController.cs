/*
 * Registers guests and signs them in and out with the cookie scheme set up in Program. The
 * Register and Login posts each open their own ApplicationDbContext and check the form. On success
 * they call SignInAsync, which writes a cookie holding the user's id and full name, and Logout
 * deletes that cookie. Passwords are kept only as hashes from the one static PasswordHasher, made
 * at registration and checked at login. A refused post re-renders its view with a model error and
 * the entered values instead of redirecting.
 */
using System.Security.Claims;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.Cookies;
using Microsoft.AspNetCore.Identity;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using NorreTec.Data;
using NorreTec.Models;

namespace NorreTec.Controllers;

public class AccountController : Controller
{
    private static readonly PasswordHasher<ApplicationUser> Hasher = new();

    public IActionResult Register() => View(new ApplicationUser());

    [HttpPost]
    [ValidateAntiForgeryToken]
    public async Task<IActionResult> Register(string? firstName, string? lastName, string? email, string? password)
    {
        using var db = new ApplicationDbContext();
        // Built before validation so a refused form shows the entered names and email again; the
        // password is never put back.
        var user = new ApplicationUser { FirstName = firstName ?? "", LastName = lastName ?? "", Email = email ?? "" };

        // The taken-email query runs only when all four fields are filled, so an empty field and a
        // taken email never both show.
        if (new[] { firstName, lastName, email, password }.Any(string.IsNullOrWhiteSpace))
        {
            ModelState.AddModelError("", "All fields are required.");
        }
        else if (await db.Users.AnyAsync(u => u.Email == email))
        {
            ModelState.AddModelError("", "This email is already registered.");
        }

        if (!ModelState.IsValid) return View(user);

        // password is non-blank here, since any blank field added an error above.
        user.PasswordHash = Hasher.HashPassword(user, password!);
        db.Users.Add(user);
        await db.SaveChangesAsync();
        await SignInAsync(user);
        return RedirectToAction("Index", "Home");
    }

    public IActionResult Login(string? returnUrl)
    {
        ViewData["ReturnUrl"] = returnUrl;
        return View();
    }

    [HttpPost]
    [ValidateAntiForgeryToken]
    public async Task<IActionResult> Login(string? email, string? password, string? returnUrl)
    {
        using var db = new ApplicationDbContext();
        var user = await db.Users.FirstOrDefaultAsync(u => u.Email == email);

        // An unknown email and a wrong password give the same message; any result but Failed,
        // SuccessRehashNeeded included, signs in.
        if (user == null || Hasher.VerifyHashedPassword(user, user.PasswordHash, password ?? "") == PasswordVerificationResult.Failed)
        {
            ModelState.AddModelError("", "Wrong email or password.");
            ViewData["ReturnUrl"] = returnUrl;
            ViewData["Email"] = email;
            return View();
        }

        await SignInAsync(user);
        if (Url.IsLocalUrl(returnUrl)) return Redirect(returnUrl);
        return RedirectToAction("Index", "Home");
    }

    [HttpPost]
    [ValidateAntiForgeryToken]
    public async Task<IActionResult> Logout()
    {
        await HttpContext.SignOutAsync(CookieAuthenticationDefaults.AuthenticationScheme);
        return RedirectToAction("Index", "Home");
    }

    public IActionResult AccessDenied() => View();

    private Task SignInAsync(ApplicationUser user)
    {
        var identity = new ClaimsIdentity(new[]
        {
            new Claim(ClaimTypes.NameIdentifier, user.Id.ToString()),
            new Claim(ClaimTypes.Name, $"{user.FirstName} {user.LastName}")
        }, CookieAuthenticationDefaults.AuthenticationScheme);
        return HttpContext.SignInAsync(CookieAuthenticationDefaults.AuthenticationScheme, new ClaimsPrincipal(identity));
    }
}
