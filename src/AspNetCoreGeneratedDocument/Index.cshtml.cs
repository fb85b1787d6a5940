/*
 * Renders the admin dashboard from a sequence of Reservation records: four summary cards and a
 * Recent Reservations table. The first card prints the count of today's check-ins over the
 * sequence's count, the second the count of this week's check-ins, and the last two print a literal
 * 0. The table loop skips reservations whose User or Plan is null. For each remaining one it
 * derives a zero-padded order id, a display status and formatted check-in and check-out text, then
 * writes the row. Each Count() call and the loop enumerate Model separately.
 */
#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCoreGeneratedDocument.Views_Admin_Index), @"mvc.1.0.view", @"/Views/Admin/Index.cshtml")]

namespace AspNetCoreGeneratedDocument
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
#nullable restore
        using NorreTec.Data;

#nullable disable
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"a584fbe85036e6f15c1a223b8dab32bb55ab79e0136544c4dacaec8c84aec70d", @"/Views/Admin/Index.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"00b16c37dc7a739a2f7692384599faa50f94a3d01623a78db39b6b579cdd038f", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Admin/Index.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_Admin_Index : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<IEnumerable<NorreTec.Models.Reservation>>
    {
        #line hidden
        #pragma warning disable 0169
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        #pragma warning disable 0169
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                if (__backed__tagHelperScopeManager == null)
                {
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        #pragma warning restore 0169
        #pragma warning disable 1998
        /// <summary>
        /// Writes the page in document order. Strings passed to Write are HTML-encoded, so guest
        /// names and emails show as text rather than markup.
        /// </summary>
        public override async Task ExecuteAsync()
        {
            WriteLiteral(@"
<div>
    <div>
        <div>
            <div class=""flex items-center justify-between"">
                <div>
                    <h1>Dashboard</h1>
                    <p>Overview of your glamping business</p>
                </div>
            </div>

            <div");
            BeginWriteAttribute("class", " class=\"", 298, "\"", 306, 0);
            EndWriteAttribute();
            WriteLiteral(">\r\n                <div class=\"group\">\r\n                    <div");
            BeginWriteAttribute("class", " class=\"", 366, "\"", 374, 0);
            EndWriteAttribute();
            WriteLiteral(">\r\n                        <div");
            BeginWriteAttribute("class", " class=\"", 411, "\"", 419, 0);
            EndWriteAttribute();
            WriteLiteral(">\r\n                            <p>Today\'s Reservations</p>\r\n                 " +
            "       </div>\r\n                        <div");
            BeginWriteAttribute("class", " class=\"", 492, "\"", 500, 0);
            EndWriteAttribute();
            WriteLiteral(">\r\n                            ");
#nullable restore
#line 17 "C:\Users\user\Desktop\NorreTec\Views\Admin\Index.cshtml"
                       // Write passes IHtmlContent through unchanged and encodes a plain string,
                       // so the icon renders as markup only when IconService.Get returns HTML
                       // content.
                       Write(IconService.Get("CalendarDays"));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"
                        </div>
                    </div>
                    <div>
                        <div>");
#nullable restore
#line 20 "C:\Users\user\Desktop\NorreTec\Views\Admin\Index.cshtml"
                        // Count() on an IEnumerable walks the sequence unless it is a collection,
                        // so this and the two calls below may each enumerate the model again. The
                        // numbers include reservations the table later skips. This one counts
                        // check-ins on today's date.
                        Write(Model.Count(r => r.CheckIn.Date == DateTime.Today));

#line default
#line hidden
#nullable disable
            WriteLiteral(" Reservations</div>\r\n                        <p>");
#nullable restore
#line 21 "C:\Users\user\Desktop\NorreTec\Views\Admin\Index.cshtml"
                      Write(Model.Count());

#line default
#line hidden
#nullable disable
            WriteLiteral(" total reservations</p>\r\n                    </div>\r\n                </div>\r\n                <div class=\"group\">\r\n                    <div");
            BeginWriteAttribute("class", " class=\"", 940, "\"", 948, 0);
            EndWriteAttribute();
            WriteLiteral(">\r\n                        <div");
            BeginWriteAttribute("class", " class=\"", 985, "\"", 993, 0);
            EndWriteAttribute();
            WriteLiteral(">\r\n                            <p>This Week</p>\r\n                        </div" +
            ">\r\n                        <div");
            BeginWriteAttribute("class", " class=\"", 1047, "\"", 1055, 0);
            EndWriteAttribute();
            WriteLiteral(">\r\n                            ");
#nullable restore
#line 28 "C:\Users\user\Desktop\NorreTec\Views\Admin\Index.cshtml"
                       Write(IconService.Get("Calendar"));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"
                        </div>
                    </div>
                    <div>
                        <div>");
#nullable restore
#line 31 "C:\Users\user\Desktop\NorreTec\Views\Admin\Index.cshtml"
                        // Counts check-ins in the current week, Sunday to Saturday.
                        Write(Model.Count(r => r.CheckIn.Date >= DateTime.Today.AddDays(-(int)DateTime.Today.DayOfWeek) && r.CheckIn.Date < DateTime.Today.AddDays(7 - (int)DateTime.Today.DayOfWeek)));

#line default
#line hidden
#nullable disable
            WriteLiteral(@" Reservations</div>
                        <p>This week's total</p>
                    </div>
                </div>
                <div class=""group"">
                    <div");
            BeginWriteAttribute("class", " class=\"", 1324, "\"", 1332, 0);
            EndWriteAttribute();
            WriteLiteral(">\r\n                        <div");
            BeginWriteAttribute("class", " class=\"", 1369, "\"", 1377, 0);
            EndWriteAttribute();
            WriteLiteral(">\r\n                            <p>Total Guests</p>\r\n                       " +
            " </div>\r\n                        <div");
            BeginWriteAttribute("class", " class=\"", 1448, "\"", 1456, 0);
            EndWriteAttribute();
            WriteLiteral(">\r\n                            ");
#nullable restore
#line 38 "C:\Users\user\Desktop\NorreTec\Views\Admin\Index.cshtml"
                       Write(IconService.Get("Users"));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"
                        </div>
                    </div>
                    <div>
                        <div>0</div>
                        <p>Total guests served</p>
                    </div>
                </div>
                <div class=""group"">
                    <div");
            BeginWriteAttribute("class", " class=\"", 1777, "\"", 1785, 0);
            EndWriteAttribute();
            WriteLiteral(">\r\n                        <div");
            BeginWriteAttribute("class", " class=\"", 1822, "\"", 1830, 0);
            EndWriteAttribute();
            WriteLiteral(@">
                            <p>Active Plans</p>
                        </div>
                        <div");
            BeginWriteAttribute("class", " class=\"", 1906, "\"", 1914, 0);
            EndWriteAttribute();
            WriteLiteral(">\r\n                            ");
#nullable restore
#line 47 "C:\Users\user\Desktop\NorreTec\Views\Admin\Index.cshtml"
                       Write(IconService.Get("Sparkles"));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"
                        </div>
                    </div>
                    <div>
                        <div>0</div>
                        <p>Available plans</p>
                    </div>
                </div>
            </div>

            <div");
            BeginWriteAttribute("class", " class=\"", 2088, "\"", 2096, 0);
            EndWriteAttribute();
            WriteLiteral(">\r\n                <div");
            BeginWriteAttribute("class", " class=\"", 2136, "\"", 2144, 0);
            EndWriteAttribute();
            WriteLiteral(">\r\n                    <h2>Recent Reservations</h2>\r\n                    <a");
            BeginWriteAttribute("class", " class=\"", 2211, "\"", 2219, 0);
            EndWriteAttribute();
            BeginWriteAttribute("href", " href=\"", 2221, "\"", 2252, 1);
#nullable restore
#line 56 "C:\Users\user\Desktop\NorreTec\Views\Admin\Index.cshtml"
// Link to the Reservation action on the current controller. If Url.Action returns null, the sole
// attribute value is null and href is left out.
WriteAttributeValue("", 2228, Url.Action("Reservation"), 2228, 24, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(">\r\n                        <span>View all</span>\r\n                        ");
#nullable restore
#line 58 "C:\Users\user\Desktop\NorreTec\Views\Admin\Index.cshtml"
                   Write(IconService.Get("ArrowRight"));

#line default
#line hidden
#nullable disable
            WriteLiteral(@"
                    </a>
                </div>
                <div>
                    <div>
                        <div>
                            <div>
                                <table>
                                    <thead>
                                        <tr>
                                            <th>Order ID</th>
                                            <th>Plan Name</th>
                                            <th>Guest Name</th>
                                            <th>Location</th>
                                            <th>Date & Time</th>
                                            <th>Status</th>
                                            <th><span class=""sr-only"">Actions</span></th>
                                        </tr>
                                    </thead>
                                    <tbody>
");
#nullable restore
#line 76 "C:\Users\user\Desktop\NorreTec\Views\Admin\Index.cshtml"
                                         // Rows keep the model's order; this page does no sorting
                                         // or limiting.
                                         foreach (var r in Model)
                                        {
                                            // The guest name and email are read through user; the
                                            // plan name comes from r.Plan.
                                            var user = r.User;
                                            // Built before the skip check. ReservationId 42 pads
                                            // to "GP000042". PadLeft only adds zeros and never
                                            // trims, so 1234567 gives "GP1234567".
                                            var orderId = $"GP{r.ReservationId.ToString().PadLeft(6, '0')}";
                                            // Rows without a user or without a plan are
                                            // left out, so the table can hold fewer rows than the
                                            // cards count.
                                            if (r.User == null || r.Plan == null)
                                            {
                                                continue;
                                            }

                                            // Completed and Cancelled take priority over payment,
                                            // and the match is exact and case-sensitive.
                                            // "Cancelled" shows Rejected. Any other status,
                                            // lowercase "completed" included, shows Confirmed when
                                            // IsPaid is true and Pending otherwise, for example a
                                            // null Status with IsPaid false.
                                            var status = r.Status switch
                                            {
                                                "Completed" => "Completed",
                                                "Cancelled" => "Rejected",
                                                _ when r.IsPaid == true => "Confirmed",
                                                _ => "Pending"
                                            };
                                            // The location column shows the reservation's cabin.
                                            var location = r.Cabana?.Nombre ?? "Unknown Location";

#line default
#line hidden
#nullable disable
            WriteLiteral(@"                                            <tr>
                                                <td><span");
            BeginWriteAttribute("class", " class=\"", 3946, "\"", 3954, 0);
            EndWriteAttribute();
            WriteLiteral(">");
#nullable restore
#line 114 "C:\Users\user\Desktop\NorreTec\Views\Admin\Index.cshtml"
                                                                             Write(orderId);

#line default
#line hidden
#nullable disable
            WriteLiteral("</span></td>\r\n                                                <td><span>");
#nullable restore
#line 115 "C:\Users\user\Desktop\NorreTec\Views\Admin\Index.cshtml"
                                                                  Write(r.Plan?.Name ?? "Unknown Plan");

#line default
#line hidden
#nullable disable
            WriteLiteral(@"</span></td>
                                                <td>
                                                    <div>
                                                            <div");
            BeginWriteAttribute("class", " class=\"", 4485, "\"", 4493, 0);
            EndWriteAttribute();
            WriteLiteral(@">
                                                                <span>");
#nullable restore
#line 118 "C:\Users\user\Desktop\NorreTec\Views\Admin\Index.cshtml"
                                                                 // Avatar initial: the first character of FirstName,
                                                                 // uppercased with the current culture's rules.
                                                                 Write(user.FirstName.Substring(0, 1).ToUpper());

#line default
#line hidden
#nullable disable
            WriteLiteral("</span>\r\n                                                            </div>\r\n " +
            "                                                           <div>\r\n               " +
            "                                 <span>");
#nullable restore
#line 120 "C:\Users\user\Desktop\NorreTec\Views\Admin\Index.cshtml"
                                                                     Write(user.FirstName);

#line default
#line hidden
#nullable disable
            WriteLiteral(" ");
#nullable restore
#line 120 "C:\Users\user\Desktop\NorreTec\Views\Admin\Index.cshtml"
                                                                                    // Name parts are written and encoded separately,
                                                                                    // joined by one literal space.
                                                                                    Write(user.LastName);

#line default
#line hidden
#nullable disable
            WriteLiteral("</span>\r\n                                                                <span");
            BeginWriteAttribute("class", " class=\"", 4816, "\"", 4824, 0);
            EndWriteAttribute();
            WriteLiteral(">");
#nullable restore
#line 121 "C:\Users\user\Desktop\NorreTec\Views\Admin\Index.cshtml"
                                                                           // The email shows under the name as encoded text.
                                                                           Write(user.Email);

#line default
#line hidden
#nullable disable
            WriteLiteral("</span>\r\n                                                            </div>\r\n " +
            "                                                       </div>\r\n                   " +
            "                                 </td>\r\n                                        " +
            "        <td>");
#nullable restore
#line 125 "C:\Users\user\Desktop\NorreTec\Views\Admin\Index.cshtml"
                                               Write(IconService.Get("MapPin"));

#line default
#line hidden
#nullable disable
            WriteLiteral("<span>");
#nullable restore
#line 125 "C:\Users\user\Desktop\NorreTec\Views\Admin\Index.cshtml"
                                                                         Write(location);

#line default
#line hidden
#nullable disable
            WriteLiteral(@"</span></td>
                                                <td>
                                                    <div>
                                                        <span>");
#nullable restore
#line 128 "C:\Users\user\Desktop\NorreTec\Views\Admin\Index.cshtml"
                                                         // Prints a three-letter month, a two-digit day, a
                                                         // four-digit year and a 12-hour time with an AM/PM
                                                         // marker, using the current culture's names.
                                                         Write(r.CheckIn.ToString("MMM dd, yyyy h:mm tt"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</span>\r\n                                                        <span>");
#nullable restore
#line 129 "C:\Users\user\Desktop\NorreTec\Views\Admin\Index.cshtml"
                                                         // Check-out follows the same rule as check-in.
                                                         Write(r.CheckOut.ToString("MMM dd, yyyy h:mm tt"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</span>\r\n                                                    </div>\r\n      " +
            "                                          </td>\r\n                                " +
            "                <td>");
#nullable restore
#line 131 "C:\Users\user\Desktop\NorreTec\Views\Admin\Index.cshtml"
                                               // Status is one of the four labels from the switch
                                               // above, written as plain encoded text.
                                               Write(status);

#line default
#line hidden
#nullable disable
            WriteLiteral("</td>\r\n                                                <td>\r\n               " +
            "                                     <div>\r\n                                      " +
            "                  <a");
            BeginWriteAttribute("class", " class=\"", 5473, "\"", 5547, 1);
#nullable restore
#line 134 "C:\Users\user\Desktop\NorreTec\Views\Admin\Index.cshtml"
// Joining with a space always leaves the base classes first. When IsPaid is true the disabled and
// hidden classes are appended. Otherwise an empty string is joined, leaving only a trailing space.
WriteAttributeValue("", 5481, string.Join(" ", new[]{ "btn btn-primary text-xs px-3 py-1.5 h-auto", r.IsPaid == true ? "disabled opacity-40 pointer-events-none cursor-not-allowed hidden" : ""}), 5481, 66, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(" href=\"#\" target=\"_blank\" rel=\"noopener\">Confirm</a>\r\n                        " +
            "                            <a");
            BeginWriteAttribute("class", " class=\"", 5650, "\"", 5677, 0);
            EndWriteAttribute();
            WriteLiteral(" href=\"#\" target=\"_blank\" rel=\"noopener\">View</a>\r\n                        " +
            "                        </div>\r\n                                                " +
            "</td>\r\n                                            </tr>\r\n");
#nullable restore
#line 138 "C:\Users\user\Desktop\NorreTec\Views\Admin\Index.cshtml"
                                        }

#line default
#line hidden
#nullable disable
            // Closes the table and the wrappers opened above the cards, after the last row.
            WriteLiteral("                                    </tbody>\r\n                            " +
            "    </table>\r\n                                </div>\r\n                     " +
            "       </div>\r\n                    </div>\r\n                </div>\r\n        " +
            "    </div>\r\n    </div>\r\n</div>\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// These properties are filled in before ExecuteAsync runs; default! only silences
        /// nullability warnings.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        /// <summary>
        /// Url serves the Url.Action call for the View all link.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<IEnumerable<NorreTec.Models.Reservation>> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
