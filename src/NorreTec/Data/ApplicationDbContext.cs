/*
 * Maps the site's entities to a SQLite file and seeds the starting cabins, plans and features.
 * Controllers create contexts with new rather than through injection, so each context reads the
 * file path from the static DatabasePath when it configures, and Program sets that path first. The
 * model adds a composite key on PlanFeature, a unique index on user email, and seed rows that
 * EnsureCreated writes along with the schema.
 */
using Microsoft.EntityFrameworkCore;
using NorreTec.Models;

namespace NorreTec.Data;

public class ApplicationDbContext : DbContext
{
    // Set at start from the DatabasePath setting.
    public static string DatabasePath { get; set; } = "norretec.db";

    public DbSet<Cabin> Cabins => Set<Cabin>();
    public DbSet<Plan> Plans => Set<Plan>();
    public DbSet<Feature> Features => Set<Feature>();
    public DbSet<ApplicationUser> Users => Set<ApplicationUser>();
    public DbSet<Reservation> Reserva => Set<Reservation>();

    /// <summary>
    /// Runs for each new context, so changing DatabasePath affects only contexts created
    /// afterwards.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder options) =>
        options.UseSqlite($"Data Source={DatabasePath}");

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // A feature can be linked to a given plan only once.
        modelBuilder.Entity<PlanFeature>().HasKey(pf => new { pf.PlanId, pf.FeatureId });
        // Duplicate emails are refused by the database as well as by Register's check.
        modelBuilder.Entity<ApplicationUser>().HasIndex(u => u.Email).IsUnique();

        modelBuilder.Entity<Cabin>().HasData(
            new Cabin { Id = 1, Nombre = "Cabaña del Bosque", Precio = 2500m, Disponibilidad = true },
            new Cabin { Id = 2, Nombre = "Cabaña del Lago", Precio = 3200m, Disponibilidad = true },
            new Cabin { Id = 3, Nombre = "Domo Glamping", Precio = 4100m, Disponibilidad = false });

        modelBuilder.Entity<Plan>().HasData(
            new Plan { Id = 1, Name = "Escapada", Description = "One night for two", Capital = 2, Price = 1500m },
            new Plan { Id = 2, Name = "Familiar", Description = "A weekend for the family", Capital = 4, Price = 1200m },
            new Plan { Id = 3, Name = "Aventura", Description = "Trails and a campfire", Capital = 6, Price = 1000m });

        // Each seeded feature is linked to exactly one plan, so EditPlan deleting one plan's
        // features leaves the other plans' features untouched; the two Breakfast rows are separate
        // rows, one per plan.
        modelBuilder.Entity<Feature>().HasData(
            new Feature { Id = 1, Name = "Breakfast", Description = "Served at the cabin" },
            new Feature { Id = 2, Name = "Late check-out" },
            new Feature { Id = 3, Name = "Breakfast", Description = "Served at the lodge" },
            new Feature { Id = 4, Name = "Board games" },
            new Feature { Id = 5, Name = "Guided hike", Description = "Three hours with a guide" },
            new Feature { Id = 6, Name = "Campfire" },
            new Feature { Id = 7, Name = "Kayak rental" });

        modelBuilder.Entity<PlanFeature>().HasData(
            new PlanFeature { PlanId = 1, FeatureId = 1 },
            new PlanFeature { PlanId = 1, FeatureId = 2 },
            new PlanFeature { PlanId = 2, FeatureId = 3 },
            new PlanFeature { PlanId = 2, FeatureId = 4 },
            new PlanFeature { PlanId = 3, FeatureId = 5 },
            new PlanFeature { PlanId = 3, FeatureId = 6 },
            new PlanFeature { PlanId = 3, FeatureId = 7 });
    }
}
