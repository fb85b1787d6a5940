/*
 * Plans reach their features through PlanFeature link rows keyed by the PlanId and FeatureId pair.
 */
namespace NorreTec.Models;

public class Plan
{
    public int Id { get; set; }
    public string Name { get; set; } = string.Empty;
    public string? Description { get; set; }
    public int Capital { get; set; }
    public decimal Price { get; set; }
    public List<PlanFeature> PlanFeatures { get; set; } = new();
}

public class PlanFeature
{
    public int PlanId { get; set; }
    public int FeatureId { get; set; }
    /// <summary>
    /// Filled only when a query includes it, as FindPlanAsync does.
    /// </summary>
    public Feature Feature { get; set; } = null!;
}

public class Feature
{
    public int Id { get; set; }
    public string Name { get; set; } = string.Empty;
    public string? Description { get; set; }
}
