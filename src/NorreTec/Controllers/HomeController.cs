/*
 * Serves the public pages: a landing page and listing pages that load every cabin and plan, and
 * detail pages that look one up by key. Each data action opens its own ApplicationDbContext, which
 * is disposed when the action returns, and sets the HidePublicNavbar view flag to false.
 */
using Microsoft.AspNetCore.Mvc;
using NorreTec.Data;
using NorreTec.Models;
using Microsoft.EntityFrameworkCore;

namespace NorreTec.Controllers;

public class HomeController : Controller
{
    public async Task<IActionResult> Index()
    {
        // Read by the view layout; false here keeps the public navigation bar shown.
        ViewData["HidePublicNavbar"] = false;
        
        using var db = new ApplicationDbContext();
        var model = new HomeLandingViewModel
        {
            Cabins = await db.Cabins.ToListAsync(),
            Plans = await db.Plans.ToListAsync()
        };
        return View(model);
    }

    public IActionResult About() => View();
    public IActionResult Contact() => View();
    public async Task<IActionResult> Cabins() 
    {
        ViewData["HidePublicNavbar"] = false;
        using var db = new ApplicationDbContext();
        var items = await db.Cabins.ToListAsync();
        return View(items);
    }
    
    public async Task<IActionResult> Plans() 
    {
        ViewData["HidePublicNavbar"] = false;
        using var db = new ApplicationDbContext();
        var items = await db.Plans.ToListAsync();
        return View(items);
    }

    public async Task<IActionResult> CabinDetails(int id)
    {
        ViewData["HidePublicNavbar"] = false;
        using var db = new ApplicationDbContext();
        // FindAsync looks up by primary key; an unknown id yields a 404 instead of a view with a
        // null model.
        var item = await db.Cabins.FindAsync(id);
        if (item == null) return NotFound();
        return View(item);
    }
    
    public async Task<IActionResult> PlanDetails(int id)
    {
        ViewData["HidePublicNavbar"] = false;
        using var db = new ApplicationDbContext();
        var item = await db.Plans.FindAsync(id);
        if (item == null) return NotFound();
        return View(item);
    }

    /// <summary>
    /// Nothing is stored in any cache, so each error response is built fresh.
    /// </summary>
    [ResponseCache(Duration = 0, Location = ResponseCacheLocation.None, NoStore = true)]
    public IActionResult Error()
    {
        return View();
    }
}
