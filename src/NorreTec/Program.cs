/*
 * Sets up MVC with cookie sign-in and sends signed-out users to the login page. Before serving
 * requests it creates the SQLite database with its seed data if the database does not exist.
 */
using Microsoft.AspNetCore.Authentication.Cookies;
using NorreTec.Data;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddControllersWithViews();
builder.Services.AddAuthentication(CookieAuthenticationDefaults.AuthenticationScheme)
    .AddCookie(options =>
    {
        options.LoginPath = "/Account/Login";
        options.AccessDeniedPath = "/Account/AccessDenied";
    });

var app = builder.Build();

// Set before the first ApplicationDbContext, which reads it when configuring; tests supply their
// own file through this setting.
ApplicationDbContext.DatabasePath = app.Configuration["DatabasePath"]
    ?? Path.Combine(app.Environment.ContentRootPath, "norretec.db");
using (var db = new ApplicationDbContext())
{
    db.Database.EnsureCreated();
}

if (!app.Environment.IsDevelopment())
{
    app.UseExceptionHandler("/Home/Error");
}

app.UseStaticFiles();
app.UseRouting();
app.UseAuthentication();
app.UseAuthorization();

app.MapControllerRoute(
    name: "default",
    pattern: "{controller=Home}/{action=Index}/{id?}");

app.Run();
