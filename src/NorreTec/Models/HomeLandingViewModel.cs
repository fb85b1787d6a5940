/*
 * Carries a cabin list and a plan list to one view; both start empty.
 */
namespace NorreTec.Models;

public class HomeLandingViewModel
{
    public List<Cabin> Cabins { get; set; } = new();
    public List<Plan> Plans { get; set; } = new();
}
