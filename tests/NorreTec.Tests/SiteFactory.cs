using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;

namespace NorreTec.Tests;

// The site with a database file of its own, shared by every test class.
public class SiteFactory : WebApplicationFactory<Program>
{
    protected override void ConfigureWebHost(IWebHostBuilder builder) =>
        builder.UseSetting("DatabasePath", Path.Combine(Path.GetTempPath(), $"norretec-test-{Guid.NewGuid()}.db"));
}

[CollectionDefinition("site")]
public class SiteCollection : ICollectionFixture<SiteFactory>
{
}
