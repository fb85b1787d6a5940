/*
 * Lets a signed-in user list, create, edit and cancel their own reservations. Every action
 * requires authentication, and ownership comes from the NameIdentifier claim, parsed to an int and
 * compared with each reservation's ClienteId. Edit and cancel are only allowed while a reservation
 * is Pendiente. Creation and editing both check that CheckIn precedes CheckOut and price the stay
 * as the cabin's Precio times whole days. Each action opens and disposes its own
 * ApplicationDbContext, and invalid posts refill ViewBag.Cabins and ViewBag.Plans before
 * redisplaying the form.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using NorreTec.Data;
using NorreTec.Models;
using Microsoft.EntityFrameworkCore;
using System.Security.Claims;

namespace NorreTec.Controllers
{
    [Authorize]
    public class ReservationsController : Controller
    {
        // The signed-in user's id, which is the ClienteId of their reservations.
        private int CurrentClienteId => int.Parse(User.FindFirstValue(ClaimTypes.NameIdentifier)!);

        // GET: Reservations
        public async Task<IActionResult> Index()
        {
            using var db = new ApplicationDbContext();

            // Eager-loads the cabin, plan and user so the list view can show their details, and
            // keeps only rows owned by the caller.
            var query = db.Reserva
                .Include(r => r.Cabana)
                .Include(r => r.Plan)
                .Include(r => r.Cliente)
                .Where(r => r.ClienteId == CurrentClienteId);

            var reservations = await query.ToListAsync();
            return View(reservations);
        }

        // GET: Reservations/Create
        public async Task<IActionResult> Create(int? cabinId, int? planId)
        {
            using var db = new ApplicationDbContext();

            // Only cabins flagged Disponibilidad are offered on the blank form; ids from the query
            // string preselect a cabin or plan.
            var cabins = await db.Cabins.Where(c => c.Disponibilidad).ToListAsync();
            var plans = await db.Plans.ToListAsync();

            ViewBag.Cabins = cabins;
            ViewBag.Plans = plans;

            var reservation = new Reservation();
            if (cabinId.HasValue) reservation.CabinId = cabinId.Value;
            if (planId.HasValue) reservation.PlanId = planId.Value;
            
            return View(reservation);
        }

        // POST: Reservations/Create
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> Create([Bind("CabinId,PlanId,CheckIn,CheckOut")] Reservation reservation)
        {
            // Bind accepts only the four booking fields, so status, owner, booking date and price
            // cannot come from the form; they are set below once validation passes.
            using var db = new ApplicationDbContext();

            if (reservation.CheckIn >= reservation.CheckOut)
            {
                ModelState.AddModelError("CheckIn", "CheckIn must be before CheckOut");
            }

            // Matches only an existing cabin that is unavailable; an id with no cabin passes this
            // check.
            if (await db.Cabins.AnyAsync(c => c.Id == reservation.CabinId && !c.Disponibilidad))
            {
                ModelState.AddModelError("CabinId", "This cabin is not available");
            }

            if (ModelState.IsValid)
            {
                reservation.EstadoReserva = EstadoReserva.Pendiente;
                reservation.FechaReserva = DateTime.Now;
                reservation.ClienteId = CurrentClienteId;

                // Simple calculation
                var cabin = await db.Cabins.FindAsync(reservation.CabinId);
                if (cabin != null)
                {
                    // .Days counts whole days of the span and drops any leftover hours: with
                    // Precio 100 and a 3-day span, PrecioTotal is 300. If the cabin is not found,
                    // PrecioTotal keeps its default of 0.
                    var days = (reservation.CheckOut - reservation.CheckIn).Days;
                    reservation.PrecioTotal = cabin.Precio * days;
                }

                db.Reserva.Add(reservation);
                await db.SaveChangesAsync();
                return RedirectToAction(nameof(Index));
            }

            // On failure the form is redisplayed with every cabin, available or not.
            ViewBag.Cabins = await db.Cabins.ToListAsync();
            ViewBag.Plans = await db.Plans.ToListAsync();
            return View(reservation);
        }

        // GET: Reservations/Edit/5
        public async Task<IActionResult> Edit(int? id)
        {
            if (id == null) return NotFound();
            using var db = new ApplicationDbContext();

            var reservation = await db.Reserva.FindAsync(id);
            if (reservation == null) return NotFound();
            // A reservation owned by someone else, or no longer Pendiente, gets 403 rather than
            // the edit form.
            if (reservation.ClienteId != CurrentClienteId) return Forbid();

            if (reservation.EstadoReserva != EstadoReserva.Pendiente)
            {
               return Forbid();
            }

            ViewBag.Cabins = await db.Cabins.ToListAsync();
            ViewBag.Plans = await db.Plans.ToListAsync();
            return View(reservation);
        }

        // POST: Reservations/Edit/5
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> Edit(int id, Reservation reservation)
        {
            if (id != reservation.Id) return NotFound();
            using var db = new ApplicationDbContext();

            // This untracked read backs only the ownership and state checks, so the posted
            // ClienteId and EstadoReserva are never used.
            var existing = await db.Reserva.AsNoTracking().FirstOrDefaultAsync(r => r.Id == id);
            if (existing == null) return NotFound();
            if (existing.ClienteId != CurrentClienteId) return Forbid();
            if (existing.EstadoReserva != EstadoReserva.Pendiente) return Forbid();

            if (reservation.CheckIn >= reservation.CheckOut)
            {
                ModelState.AddModelError("CheckIn", "CheckIn must be before CheckOut");
            }

            if (ModelState.IsValid)
            {
                // Only the four booking fields are copied onto a tracked copy, so any other posted
                // values are ignored; the price is then recomputed the same way as in Create.
                var toUpdate = await db.Reserva.FindAsync(id);
                if (toUpdate != null)
                {
                    toUpdate.CabinId = reservation.CabinId;
                    toUpdate.PlanId = reservation.PlanId;
                    toUpdate.CheckIn = reservation.CheckIn;
                    toUpdate.CheckOut = reservation.CheckOut;

                    // Recalculate price
                    var cabin = await db.Cabins.FindAsync(reservation.CabinId);
                    if (cabin != null)
                    {
                        var days = (reservation.CheckOut - reservation.CheckIn).Days;
                        toUpdate.PrecioTotal = cabin.Precio * days;
                    }

                    await db.SaveChangesAsync();
                }
                return RedirectToAction(nameof(Index));
            }

            ViewBag.Cabins = await db.Cabins.ToListAsync();
            ViewBag.Plans = await db.Plans.ToListAsync();
            return View(reservation);
        }

        // POST: Reservations/Cancel/5
        [HttpPost]
        [ValidateAntiForgeryToken]
        public async Task<IActionResult> Cancel(int id)
        {
            using var db = new ApplicationDbContext();
            var reservation = await db.Reserva.FindAsync(id);

            if (reservation == null) return NotFound();
            if (reservation.ClienteId != CurrentClienteId) return Forbid();

            // Only a Pendiente reservation becomes Cancelada; any other state is left as is, and
            // the user is still sent back to the list.
            if (reservation.EstadoReserva == EstadoReserva.Pendiente)
            {
                reservation.EstadoReserva = EstadoReserva.Cancelada;
                await db.SaveChangesAsync();
            }

            return RedirectToAction(nameof(Index));
        }
    }
}
