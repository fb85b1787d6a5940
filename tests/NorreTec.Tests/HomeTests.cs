using System.Net;

namespace NorreTec.Tests;

[Collection("site")]
public class HomeTests(SiteFactory site)
{
    [Fact]
    public async Task UnknownPlanIsNotFound()
    {
        var response = await site.CreateClient().GetAsync("/Home/PlanDetails/9999");
        Assert.Equal(HttpStatusCode.NotFound, response.StatusCode);
    }
}
