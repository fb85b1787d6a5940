using Microsoft.AspNetCore.Html;

namespace NorreTec.Data;

// The icon art is missing: every name gives the same blank placeholder.
public static class IconService
{
    public static IHtmlContent Get(string name) =>
        new HtmlString("<svg width=\"16\" height=\"16\" aria-hidden=\"true\"></svg>");
}
