/*
 * Renders the admin page for editing one stay package (a Plan): a sidebar, a heading with the plan
 * name, and a POST form with name, description, capacity, price, a computed total and one row per
 * feature. ExecuteAsync writes the markup in document order. The form is wrapped in a tag-helper
 * scope whose body is a lambda, so the fields inside it are written only when the form's output
 * content is produced, after the FormTagHelper has run. Feature rows come from Model.PlanFeatures,
 * flattened once into a list of name/description pairs that both the hidden inputs and the visible
 * fields read. A template element at the end holds an empty feature row.
 */
#pragma warning disable 1591
[assembly: global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemAttribute(typeof(AspNetCoreGeneratedDocument.Views_Admin_EditPlan), @"mvc.1.0.view", @"/Views/Admin/EditPlan.cshtml")]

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
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"74d0957838c119ba85413db768e8ef03b17d5cbcd2d8036205b682ab61f70a4f", @"/Views/Admin/EditPlan.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorSourceChecksumAttribute(@"Sha256", @"00b16c37dc7a739a2f7692384599faa50f94a3d01623a78db39b6b579cdd038f", @"/Views/_ViewImports.cshtml")]
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Admin/EditPlan.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_Admin_EditPlan : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<NorreTec.Models.Plan>
    {
        #line hidden
        #pragma warning disable 0169
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        /// <summary>
        /// Context of the tag helper being rendered. Begin on the scope manager sets it and End
        /// restores the previous one, so it is only meaningful between that pair of calls.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// Runs every tag helper added to a given execution context; here that is only the form
        /// helper.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        #pragma warning disable 0169
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// Created on first use so that the start and end writing-scope callbacks are bound to this
        /// page instance. Every Begin on it must be matched by an End, or later output goes to the
        /// wrong writer.
        /// </summary>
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
        /// <summary>
        /// The only tag helper on this page. CreateTagHelper assigns a new instance during each
        /// render, just before the form's attributes are set.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        #pragma warning restore 0169
        /// <summary>
        /// Assigned to the form helper's Action property; the helper builds the form's action
        /// attribute from it, keeping the current id, so the form posts to /Admin/EditPlan/{id}.
        /// </summary>
        private static readonly string __tagHelperAttributeValue_0 = "EditPlan";
        /// <summary>
        /// Makes the form submit with POST. For a non-GET method the FormTagHelper also adds an
        /// antiforgery token field by default.
        /// </summary>
        private static readonly string __tagHelperAttributeValue_1 = "post";
        #pragma warning disable 1998
        /// <summary>
        /// Appends literal markup and expression values to the page writer in order. Write of a
        /// string HTML-encodes it, so a plan name containing &lt; or &amp; shows as text rather
        /// than markup. Write of HTML content, such as the partial, is emitted as is.
        /// </summary>
        public override async Task ExecuteAsync()
        {
#nullable restore
#line 1 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
  
    // Stores the title in ViewData, which is shared with any layout rendering this page. A Name of
    // "Forest Dome" gives "Edit Forest Dome".
    ViewData["Title"] = $"Edit {Model.Name}";

#line default
#line hidden
#nullable disable
#nullable restore
#line 5 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
  
    // Maps each PlanFeature to its Feature's name and description, keeping the order of
    // PlanFeatures. A null PlanFeatures gives an empty list, so the loop below writes no rows.
    // Because the list is built once, the index i used in the field names matches each row's
    // position here.
    var features = Model.PlanFeatures?.Select(pf => (pf.Feature.Name, pf.Feature.Description)).ToList() 
        ?? new List<(string Name, string? Description)>();

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n<div");
            BeginWriteAttribute("class", " class=\"", 265, "\"", 273, 0);
            EndWriteAttribute();
            WriteLiteral(">\r\n    ");
#nullable restore
#line 9 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
// Renders the _Sidebar partial with this page's model and ViewData and awaits it before writing,
// so the sidebar HTML appears at this point in the output.
Write(await Html.PartialAsync("_Sidebar"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n\r\n    <div");
            BeginWriteAttribute("class", " class=\"", 303, "\"", 311, 0);
            EndWriteAttribute();
            WriteLiteral(">\r\n        <div>\r\n            <div");
            BeginWriteAttribute("class", " class=\"", 336, "\"", 344, 0);
            EndWriteAttribute();
            WriteLiteral(">\r\n                <div>\r\n                    <div>\r\n                        <h1>");
#nullable restore
#line 17 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
                       Write(Model.Name);

#line default
#line hidden
#nullable disable
            WriteLiteral("</h1>\r\n                        <p>Edit plan details and manage features</p>\r\n    " +
            "                </div>\r\n                    <div>\r\n                        " +
            "<a");
            BeginWriteAttribute("class", " class=\"", 724, "\"", 732, 0);
            EndWriteAttribute();
            BeginWriteAttribute("href", " href=\"", 734, "\"", 773, 1);
#nullable restore
#line 21 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
// Builds a link to the ManagePlans action on the current controller. When the sole value of an
// attribute is null, the whole href is left out, so an unmatched route gives a link with no
// target.
WriteAttributeValue("", 741, Url.Action("ManagePlans"), 741, 32, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral(">\r\n                            ");
#nullable restore
#line 22 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
                       // Write emits an IHtmlContent unchanged but encodes a plain string, so the
                       // icon renders as markup only when IconService.Get returns HTML content.
                       Write(IconService.Get("ArrowLeft"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n                            <span>Back to Plans</span>\r\n               " +
            "         </a>\r\n                    </div>\r\n                </div>\r\n         " +
            "   </div>\r\n");
            WriteLiteral("                ");
#nullable restore
#line 27 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
            Write(IconService.Get("Info"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n              ");
#nullable restore
#line 28 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
                Write(IconService.Get("Sparkles"));

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n\r\n            <div");
            BeginWriteAttribute("class", " class=\"", 1411, "\"", 1419, 0);
            EndWriteAttribute();
            WriteLiteral(">\r\n                ");
            // Opens the scope for the form element. The lambda is the form's body and does not run
            // here: it runs only if the form's output content is requested after the tag helper
            // has run. The id string is this tag's unique key within the page.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "09c19cafe1f614096e4b95e436b3b76c55f02cdf50573", async() => {
                WriteLiteral(@"
                    <div>
                        <div>
                            <div>
                                <div>
                                    <div>
                                        <label for=""Name"">Basic Information</label>
                                        <div>
                                            <label>Plan Name</label>
                                            <input name=""Name"" class=""input-class1"" type=""text""");
                // The value attribute has one value, so a null Name drops the attribute and leaves
                // the box empty. Any other name is written attribute-encoded.
                BeginWriteAttribute("value", " value=\"", 2010, "\"", 2031, 1);
#nullable restore
#line 41 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
WriteAttributeValue("", 2018, Model.Name, 2018, 13, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(@">
                                        </div>
                                        <div>
                                            <label>Description</label>
                                            <div>
                                                <div>
                                                    ");
#nullable restore
#line 46 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
                                               Write(IconService.Get("FileText"));

#line default
#line hidden
#nullable disable
                WriteLiteral(@"
                                                </div>
                                                <textarea name=""Description"" class=""input-class2"">");
#nullable restore
#line 48 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
                                                                                            // Description becomes the encoded textarea content.
                                                                                            // Null writes nothing, so the textarea starts empty.
                                                                                            Write(Model.Description);

#line default
#line hidden
#nullable disable
                WriteLiteral(@"</textarea>
                                            </div>
                                        </div>
                                    </div>
                                </div>
                            </div>
                        </div>
                    </div>
                    <div>
                        <div>
                            <div>
                                <div>
                                    <div>
                                        <div>
                                            <div>
                                                    ");
#nullable restore
#line 61 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
                                               Write(IconService.Get("Users"));

#line default
#line hidden
#nullable disable
                WriteLiteral(@"
                                            </div>
                                            <label for=""Capital"">Capacity & Pricing</label>
                                        </div>
                                        <div>
                                            <div>
                                                <label>Capital (Pax)</label>
                                                <div>
                                                    ");
#nullable restore
#line 67 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
                                               Write(IconService.Get("Users"));

#line default
#line hidden
#nullable disable
                WriteLiteral(@"
                                                </div>
                                                <input name=""Capital"" class=""input-class"" step=""1"" type=""number""");
                BeginWriteAttribute("value", " value=\"", 3536, "\"", 3563, 1);
#nullable restore
#line 69 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
// The current capacity pre-fills the number box. step 1 keeps the browser's spinner on whole
// guests.
WriteAttributeValue("", 3544, Model.Capital, 3544, 19, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(@">
                                                <label>pax</label>
                                            </div>
                                        </div>
                                        <div>
                                            <label>Price per Person</label>
                                            <div>
                                                <div>
                                                    ");
#nullable restore
#line 74 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
                                               Write(IconService.Get("DollarSign"));

#line default
#line hidden
#nullable disable
                WriteLiteral(@"
                                                </div>
                                                <input name=""Price"" class=""input-class"" type=""number""");
                BeginWriteAttribute("value", " value=\"", 4367, "\"", 4390, 1);
#nullable restore
#line 76 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
// The current price pre-fills the box, and the step of 0.01 just after it lets the browser accept
// cent amounts.
WriteAttributeValue("", 4375, Model.Price, 4375, 15, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(@" step=""0.01"">
                                            </div>
                                        </div>
                                        <div>
                                            <div>");
#nullable restore
#line 79 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
                                          Write(Model.Capital);

#line default
#line hidden
#nullable disable
                WriteLiteral(" pax × ₱");
#nullable restore
#line 79 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
                                                                    Write(Model.Price);

#line default
#line hidden
#nullable disable
                WriteLiteral(" = ₱");
#nullable restore
#line 79 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
                                                                                      // Shows the total at the saved values, not at
                                                                                      // whatever is typed into the boxes. With Capital 4
                                                                                      // and Price 1500 the line reads "4 pax × ₱1500 =
                                                                                      // ₱6000.00", with F2 giving two decimals in the
                                                                                      // current culture.
                                                                                      Write((Model.Capital * Model.Price).ToString("F2"));

#line default
#line hidden
#nullable disable
                WriteLiteral("</div>\r\n                                        </div>\r\n                 " +
                "                   </div>\r\n                                </div>\r\n        " +
                "                    </div>\r\n                    </div>\r\n                    <" +
                "div>\r\n                        <div>\r\n                            <label for=" +
                "\"features\">Features</label>\r\n                            <p>Update features that" +
                " are included in your glamping plan. Your capacity and pricing will remain unchanged.</" +
                "p>\r\n                            <div>\r\n                                <div>\r\n      " +
                "                              <div>\r\n");
#nullable restore
#line 93 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
                                         // Rows are written only when there are features. With
                                         // none, the container holds nothing but the Add Feature
                                         // button that follows.
                                         if (features.Any())
                                        {
                                            for (int i = 0; i < features.Count; i++)
                                            {
                                                // A null name becomes an empty string, so its value
                                                // attributes are written as empty rather than
                                                // dropped. desc may stay null.
                                                var name = features[i].Name ?? string.Empty;
                                                var desc = features[i].Description;

#line default
#line hidden
#nullable disable
                // Marks each row with its list position, 0 to Count-1, matching the index in its
                // field names.
                WriteLiteral(@"                                                <div data-feature-index=""");
#nullable restore
#line 98 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
                                                                   Write(i);

#line default
#line hidden
#nullable disable
                WriteLiteral("\">\r\n                                                    <input type=\"hid" +
                "den\"");
                // Builds names such as model.Features[2].Name, the prefix[index].Property pattern
                // that MVC model binding reads as a list. The indices start at 0 and have no gaps.
                BeginWriteAttribute("name", " name=\"", 6323, "\"", 6359, 3);
                WriteAttributeValue("", 6330, "model.Features[", 6330, 15, true);
#nullable restore
#line 99 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
WriteAttributeValue("", 6345, i, 6345, 2, false);

#line default
#line hidden
#nullable disable
                WriteAttributeValue("", 6347, "].Name", 6347, 6, true);
                EndWriteAttribute();
                BeginWriteAttribute("value", " value=\"", 6360, "\"", 6371, 1);
#nullable restore
#line 99 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
// The hidden Name value is what the browser submits for this feature.
WriteAttributeValue("", 6368, name, 6368, 3, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(" />\r\n                                                    <input type=\"h" +
                "idden\"");
                BeginWriteAttribute("name", " name=\"", 6438, "\"", 6481, 3);
                WriteAttributeValue("", 6445, "model.Features[", 6445, 15, true);
#nullable restore
#line 100 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
WriteAttributeValue("", 6460, i, 6460, 2, false);

#line default
#line hidden
#nullable disable
                WriteAttributeValue("", 6462, "].Description", 6462, 14, true);
                EndWriteAttribute();
                BeginWriteAttribute("value", " value=\"", 6482, "\"", 6496, 1);
#nullable restore
#line 100 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
// With a null desc the value attribute is dropped. A hidden input with no value still submits an
// empty string under its name.
WriteAttributeValue("", 6490, desc, 6490, 6, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(@" />
                                            <div data-feature-content>
                                <div data-feature-col>
                                    <label>Feature Name</label>
                                    <input type=""text""");
                // This visible box has no name attribute, so the browser never submits it. Only
                // the hidden pair above is posted for the row, and typed edits reach the server
                // only if they are copied into that pair.
                BeginWriteAttribute("value", " value=\"", 6858, "\"", 6869, 1);
#nullable restore
#line 114 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
WriteAttributeValue("", 6866, name, 6866, 3, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(@" data-feature-name />
                                </div>
                                <div data-feature-col>
                                    <label>Description</label>
                                    <textarea rows=""2"" data-feature-description>");
#nullable restore
#line 118 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
                                                                               Write(desc);

#line default
#line hidden
#nullable disable
                WriteLiteral(@"</textarea>
                                </div>
                            </div>
                                            <button type=""button"" data-feature-remove aria-label=""Remove feature"">
                                                <span aria-hidden=""true"">×</span>
                                            </button>
                                        </div>
");
#nullable restore
#line 130 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
                                            }
                                        }

#line default
#line hidden
#nullable disable
                WriteLiteral("                                      </div>\r\n                           " +
                "         <button type=\"button\" data-feature-add>");
#nullable restore
#line 132 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
                                                                Write(IconService.Get("Plus"));

#line default
#line hidden
#nullable disable
                WriteLiteral(" Add Feature</button>\r\n                                </div>\r\n            " +
                "                </div>\r\n                        </div>\r\n                    <" +
                "/div>\r\n                    <div>\r\n                        <button type=\"submit" +
                "\">Save Changes</button>\r\n                        <a");
                BeginWriteAttribute("href", " href=\"", 7941, "\"", 7980, 1);
#nullable restore
#line 137 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
WriteAttributeValue("", 7948, Url.Action("ManagePlans"), 7948, 32, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(">Cancel</a>\r\n                    </div>\r\n                ");
            }
            );
            // Creates a fresh FormTagHelper for this render and registers it with the current
            // context, so RunAsync will process it.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
#nullable restore
#line 32 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
// Action comes from the static field. The asp-action attribute is also recorded on the context, so
// it shows among the tag's attributes.
__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.Action = __tagHelperAttributeValue_0;

#line default
#line hidden
#nullable disable
            __tagHelperExecutionContext.AddTagHelperAttribute("asp-action", __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.Action, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
#nullable restore
#line 32 "C:\Users\user\Desktop\NorreTec\Views\Admin\EditPlan.cshtml"
// Sets the form's method to post through the helper, which writes it onto the rendered form tag.
__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.Method = __tagHelperAttributeValue_1;

#line default
#line hidden
#nullable disable
            __tagHelperExecutionContext.AddTagHelperAttribute("method", __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper.Method, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            // Runs the form helper, which fills in the form tag's attributes such as action,
            // method and, for POST, the antiforgery field.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                // When the helper set no content of its own, this runs the body lambda and writes
                // all the fields into the form.
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            // Writes the finished form element, tag and content, into the page output.
            Write(__tagHelperExecutionContext.Output);
            // Closes the scope opened by Begin and restores the previous context. It must come
            // after the Write above.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            // The template's content is not shown or submitted by the browser. Its hidden inputs
            // have empty names, so a copy of this row posts nothing for a feature until names and
            // values are set on it.
            WriteLiteral(@"
            </div>

            <template id=""feature-template"">
                <div data-feature-item>
                    <input type=""hidden"" name="""" value="""" />
                    <input type=""hidden"" name="""" value="""" />
                    <div data-feature-content>
                        <div data-feature-col>
                            <label>Feature Name</label>
                            <input type=""text"" placeholder=""e.g., Complimentary Towels"" value="""" data-feature-name />
                        </div>
                        <div data-feature-col>
                            <label>Description</label>
                            <textarea rows=""2"" placeholder=""Describe this feature"" data-feature-description></textarea>
                        </div>
                    </div>
            <button type=""button"" data-feature-remove aria-label=""Remove feature"">
                        <span aria-hidden=""true"">×</span>
                    </button>
                </div>
            </template>
       </div>
    </div>
</div>
");
        }
        #pragma warning restore 1998
        /// <summary>
        /// These properties are filled in before ExecuteAsync runs; default! only silences
        /// nullability warnings.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        /// <summary>
        /// Url serves the Url.Action calls for the Back to Plans and Cancel links.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        /// <summary>
        /// Html serves the sidebar partial call and is typed to Plan like the page.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<NorreTec.Models.Plan> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
