/*
 * Serves the signed-in dashboard and the plan editing pages, and each data action opens its own
 * ApplicationDbContext. The dashboard loads every reservation with its client, plan and cabin. The
 * plan pages load a plan and its features through FindPlanAsync, and the edit post replaces those
 * features wholesale.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.EntityFrameworkCore;
using NorreTec.Data;
using NorreTec.Models;

namespace NorreTec.Controllers;

[Authorize]
public class AdminController : Controller
{
    /// <summary>
    /// Runs before every action here, so each admin view gets the flag that hides the public
    /// navbar.
    /// </summary>
    public override void OnActionExecuting(ActionExecutingContext context) => ViewData["HidePublicNavbar"] = true;

    public async Task<IActionResult> Index()
    {
        using var db = new ApplicationDbContext();
        return View(await db.Reserva.Include(r => r.Cliente).Include(r => r.Plan).Include(r => r.Cabana).ToListAsync());
    }

    public async Task<IActionResult> ManagePlans()
    {
        using var db = new ApplicationDbContext();
        return View(await db.Plans.ToListAsync());
    }

    public async Task<IActionResult> EditPlan(int id)
    {
        using var db = new ApplicationDbContext();
        var plan = await FindPlanAsync(db, id);
        if (plan == null) return NotFound();
        return View(plan);
    }

    // Name, Description, Capital and Price come unprefixed, the features as model.Features[i].
    [HttpPost]
    [ValidateAntiForgeryToken]
    public async Task<IActionResult> EditPlan(int id, Plan plan, [Bind(Prefix = "model.Features")] List<Feature> features)
    {
        using var db = new ApplicationDbContext();
        var existing = await FindPlanAsync(db, id);
        // An unknown id is NotFound even when the form is also invalid.
        if (existing == null) return NotFound();

        if (!ModelState.IsValid)
        {
            // Nothing is saved; the posted features are wrapped again so the form redisplays them,
            // and an empty Name lands here.
            plan.PlanFeatures = features.Select(f => new PlanFeature { Feature = f }).ToList();
            return View(plan);
        }

        existing.Name = plan.Name;
        existing.Description = plan.Description;
        existing.Capital = plan.Capital;
        existing.Price = plan.Price;
        // Old features are deleted rather than unlinked, and each posted one becomes a new Feature
        // row, so posted ids are ignored; one SaveChangesAsync commits both steps.
        db.Features.RemoveRange(existing.PlanFeatures.Select(pf => pf.Feature));
        existing.PlanFeatures = features.Select(f => new PlanFeature { Feature = new Feature { Name = f.Name, Description = f.Description } }).ToList();
        await db.SaveChangesAsync();
        return RedirectToAction(nameof(ManagePlans));
    }

    // The plan with its features, as the edit page shows them and the save replaces them.
    private static Task<Plan?> FindPlanAsync(ApplicationDbContext db, int id) =>
        db.Plans.Include(p => p.PlanFeatures).ThenInclude(pf => pf.Feature).FirstOrDefaultAsync(p => p.Id == id);

    // The dashboard's "View all" link.
    public IActionResult Reservation() => RedirectToAction("Index", "Reservations");
}
