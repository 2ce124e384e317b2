/*
 * Renders the detail panel for one schedule as an HTML fragment wrapped in a div with id
 * detail-body, reading Model.Schedule, Model.Preview, Model.SuccessMessage and Model.ErrorMessage.
 * ExecuteAsync writes the markup in a single top-to-bottom pass: a header with actions, optional
 * banners, an info list beside a retry-edit form, upcoming fire times, and a table of recent runs.
 * Each action posts with htmx to a URL built as "/" + Routes.Prefix + "/schedulers/" + Id + an
 * action suffix. Each action targets #detail-body with an outerHTML swap, so the server's reply is
 * expected to be a fresh copy of this same fragment, which keeps the id in place for the next
 * action. The two forms go through the tag-helper scope manager, and each Begin must be paired
 * with an End before the next form starts.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Mvc;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Mvc.ViewFeatures;
    using global::Microsoft.AspNetCore.Mvc.Razor;
    #nullable restore
#line 1 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\_ViewImports.cshtml"
using SmartData.Console;

#line default
#line hidden
    #nullable disable
    #nullable restore
#line 2 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\_ViewImports.cshtml"
using SmartData.Console.Models;

#line default
#line hidden
    #nullable disable
    #nullable restore
#line 3 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\_ViewImports.cshtml"
using SmartData.Server;

#line default
#line hidden
    #nullable disable
    #nullable restore
#line 4 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\_ViewImports.cshtml"
using Microsoft.AspNetCore.Mvc.TagHelpers;

#line default
#line hidden
    #nullable disable
    /// <summary>
    /// Ties this page class to the view path /Views/Scheduler/_DetailBody.cshtml, which is the key
    /// the page is located by.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Scheduler/_DetailBody.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_Scheduler__DetailBody : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<SmartData.Console.Models.SchedulerDetailViewModel>
    {
        /// <summary>
        /// Holds the execution context of the form currently being built; Begin sets it and End
        /// restores the outer one, so it is only meaningful between a Begin and its End.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        /// <summary>
        /// One runner is shared by both forms; it runs the tag helpers attached to whichever
        /// context is passed to RunAsync.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
        /// <summary>
        /// Backing field for the lazily built scope manager below; it stays null until the first
        /// form is rendered.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __tagHelperScopeManager
        {
            get
            {
                // The manager is created on first use and then reused, so both forms share one
                // stack of tag-helper scopes.
                if (__backed__tagHelperScopeManager == null)
                {
                    // Binding the manager to StartTagHelperWritingScope and
                    // EndTagHelperWritingScope lets a form's body be buffered as the tag helper's
                    // content instead of going straight to the page output.
                    __backed__tagHelperScopeManager = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager(StartTagHelperWritingScope, EndTagHelperWritingScope);
                }
                return __backed__tagHelperScopeManager;
            }
        }
        /// <summary>
        /// Reassigned with a fresh instance for each form element, so no helper state carries from
        /// the toggle form into the edit form.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// Writes the whole fragment in document order. Literal markup goes through WriteLiteral
        /// unchanged, while model values go through Write and
        /// BeginWriteAttribute/WriteAttributeValue, which HTML-encode non-literal values. The two
        /// form bodies are async lambdas that only run when their tag-helper output asks for
        /// content.
        /// </summary>
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
#line 1 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
  
    // Every later s.X read dereferences this local, so a null Model or a null Schedule throws at
    // the first use, s.Name, before any model value is written.
    var s = Model.Schedule;

#line default
#line hidden
#nullable disable
            // The detail-body id opened here is the hx-target of all four actions; because the
            // swap is outerHTML, the whole element including this div is replaced by the response.
            WriteLiteral("\r\n<div id=\"detail-body\">\r\n    <div class=\"flex items-center justify-between mb-6\">\r\n        <div>\r\n            <h2 class=\"text-3xl font-extrabold text-on-surface tracking-tight\">");
            // Write HTML-encodes the schedule name, so markup characters in the name appear as
            // text.
            Write(
#nullable restore
#line 7 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                                                                      s.Name

#line default
#line hidden
#nullable disable
            );
            WriteLiteral("</h2>\r\n            <div class=\"mono text-sm text-slate-500 mt-1\">");
            Write(
#nullable restore
#line 8 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                                                     s.ProcedureName

#line default
#line hidden
#nullable disable
            );
            WriteLiteral("</div>\r\n");
#nullable restore
#line 9 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
             // A null or empty description writes nothing at all, not an empty div, so the header
             // keeps no extra gap.
             if (!string.IsNullOrEmpty(s.Description))
            {

#line default
#line hidden
#nullable disable
            WriteLiteral("                <div class=\"text-sm text-slate-600 mt-2\">");
            Write(
#nullable restore
#line 10 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                                                    s.Description

#line default
#line hidden
#nullable disable
            );
            WriteLiteral("</div>\r\n");
#nullable restore
#line 11 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
            }

#line default
#line hidden
#nullable disable
            // The Run now button has no form and no confirm prompt; clicking it posts at once.
            WriteLiteral("        </div>\r\n        <div class=\"flex items-center gap-2\">\r\n            <button");
            // The attribute is assembled from five parts: "/", Routes.Prefix, "/schedulers/", s.Id
            // and "/start". For example, with a Prefix of console and an Id of 42, it gives
            // hx-post="/console/schedulers/42/start". A Prefix that already starts with a slash
            // would give a double slash.
            BeginWriteAttribute("hx-post", " hx-post=\"", 590, "\"", 638, 5);
            WriteAttributeValue("", 600, "/", 600, 1, true);
#nullable restore
#line 13 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
// Prefix and Id are passed as non-literal parts, so their text is HTML-encoded inside the
// attribute value.
WriteAttributeValue("", 601, Routes.Prefix, 601, 14, false);

#line default
#line hidden
#nullable disable
            WriteAttributeValue("", 615, "/schedulers/", 615, 12, true);
#nullable restore
#line 13 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
WriteAttributeValue("", 627, s.Id, 627, 5, false);

#line default
#line hidden
#nullable disable
            WriteAttributeValue("", 632, "/start", 632, 6, true);
            EndWriteAttribute();
            // The response to the start post replaces #detail-body as a whole, so it must contain
            // an element with that id, or later actions lose their target.
            WriteLiteral("\r\n                    hx-target=\"#detail-body\"\r\n                    hx-swap=\"outerHTML\"\r\n                    class=\"bg-gradient-to-br from-primary to-primary-container text-white px-4 py-1.5 text-sm font-bold rounded-sm shadow-sm flex items-center gap-1 hover:opacity-90\">\r\n                <span class=\"material-symbols-outlined text-[18px]\">play_arrow</span>\r\n                Run now\r\n            </button>\r\n            <button");
            // Same five-part URL pattern as the start button, ending in /cancel; for Prefix
            // console and Id 42 it is /console/schedulers/42/cancel.
            BeginWriteAttribute("hx-post", " hx-post=\"", 1067, "\"", 1116, 5);
            WriteAttributeValue("", 1077, "/", 1077, 1, true);
#nullable restore
#line 18 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
WriteAttributeValue("", 1078, Routes.Prefix, 1078, 14, false);

#line default
#line hidden
#nullable disable
            WriteAttributeValue("", 1092, "/schedulers/", 1092, 12, true);
#nullable restore
#line 18 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
WriteAttributeValue("", 1104, s.Id, 1104, 5, false);

#line default
#line hidden
#nullable disable
            WriteAttributeValue("", 1109, "/cancel", 1109, 7, true);
            EndWriteAttribute();
            // The hx-confirm text makes the browser ask before the cancel post is sent; declining
            // sends nothing and leaves the panel as it is.
            WriteLiteral("\r\n                    hx-target=\"#detail-body\"\r\n                    hx-swap=\"outerHTML\"\r\n                    hx-confirm=\"Cancel in-flight runs for this schedule?\"\r\n                    class=\"bg-amber-50 text-amber-700 px-4 py-1.5 text-sm font-bold rounded-sm flex items-center gap-1 hover:bg-amber-100\">\r\n                <span class=\"material-symbols-outlined text-[18px]\">stop_circle</span>\r\n                Cancel running\r\n            </button>\r\n            ");
            // Opens the toggle form's scope; the lambda that follows is its body, which writes the
            // hidden field and a single button chosen by s.Enabled.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "51d0d0921c712086e036cf178dcc1afecd5ad8fd2ec8f26520c8b7b2e1c03aa09225", async() => {
                WriteLiteral("\r\n                <input type=\"hidden\" name=\"enabled\"");
                BeginWriteAttribute("value", " value=\"", 1815, "\"", 1868, 1);
#nullable restore
#line 23 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
// The hidden value is the opposite of the current state, lower-cased to "true" or "false" rather
// than "True" or "False". For example, an enabled schedule posts enabled=false. The endpoint
// therefore receives the desired new state, not the current one.
WriteAttributeValue("", 1823, (!s.Enabled).ToString().ToLowerInvariant(), 1823, 45, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(" />\r\n");
#nullable restore
#line 24 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                 // The button label names the change the hidden field will make: Disable when
                 // currently enabled, Enable otherwise. Both branches are submit buttons of this
                 // same form.
                 if (s.Enabled)
                {

#line default
#line hidden
#nullable disable
                WriteLiteral(@"                    <button type=""submit""
                            class=""bg-slate-100 text-slate-700 px-4 py-1.5 text-sm font-bold rounded-sm flex items-center gap-1 hover:bg-slate-200"">
                        <span class=""material-symbols-outlined text-[18px]"">toggle_on</span>
                        Disable
                    </button>
");
#nullable restore
#line 30 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                }
                else
                {

#line default
#line hidden
#nullable disable
                WriteLiteral("                    <button type=\"submit\"\r\n                            class=\"bg-emerald-50 text-emerald-700 px-4 py-1.5 text-sm font-bold rounded-sm flex items-center gap-1 hover:bg-emerald-100\">\r\n                        <span class=\"material-symbols-outlined text-[18px]\">toggle_off</span>\r\n                        Enable\r\n                    </button>\r\n");
#nullable restore
#line 37 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                }

#line default
#line hidden
#nullable disable
                WriteLiteral("            ");
            }
            );
            // The form helper and the end-of-form helper are attached to this form element's
            // context; they run together when RunAsync is called below.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // Same five-part URL scheme as the buttons, here ending in /toggle-detail; the form
            // posts through htmx rather than by a normal browser submit.
            BeginAddHtmlAttributeValues(__tagHelperExecutionContext, "hx-post", 5, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            AddHtmlAttributeValue("", 1592, "/", 1592, 1, true);
#nullable restore
#line 22 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
AddHtmlAttributeValue("", 1593, Routes.Prefix, 1593, 14, false);

#line default
#line hidden
#nullable disable
            AddHtmlAttributeValue("", 1607, "/schedulers/", 1607, 12, true);
#nullable restore
#line 22 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
AddHtmlAttributeValue("", 1619, s.Id, 1619, 5, false);

#line default
#line hidden
#nullable disable
            AddHtmlAttributeValue("", 1624, "/toggle-detail", 1624, 14, true);
            EndAddHtmlAttributeValues(__tagHelperExecutionContext);
            // The toggle response replaces #detail-body, so the Enabled row and the toggle button
            // are both re-rendered from the new state.
            __tagHelperExecutionContext.AddHtmlAttribute("hx-target", new global::Microsoft.AspNetCore.Html.HtmlString("#detail-body"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            __tagHelperExecutionContext.AddHtmlAttribute("hx-swap", new global::Microsoft.AspNetCore.Html.HtmlString("outerHTML"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            __tagHelperExecutionContext.AddHtmlAttribute("class", new global::Microsoft.AspNetCore.Html.HtmlString("inline-flex"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            // Runs the attached tag helpers. If none of them set the content,
            // SetOutputContentAsync runs the body lambda to fill it. Only then is the output
            // written.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // End pops this form's scope and restores the previous context; it must come after
            // Write so that the output written belongs to this form.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\r\n        </div>\r\n    </div>\r\n\r\n");
#nullable restore
#line 42 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
     // The success and error banners are independent checks, so both show when both messages are
     // set, and neither shows when both are null or empty.
     if (!string.IsNullOrEmpty(Model.SuccessMessage))
    {

#line default
#line hidden
#nullable disable
            // The message is written through Write, so it is HTML-encoded inside the banner.
            WriteLiteral("        <div class=\"bg-emerald-50 border border-emerald-200 text-emerald-700 px-4 py-2.5 rounded-sm text-sm mb-4 flex items-center gap-2\">\r\n            <span class=\"material-symbols-outlined text-[18px]\">check_circle</span>\r\n            ");
            Write(
#nullable restore
#line 45 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
       Model.SuccessMessage

#line default
#line hidden
#nullable disable
            );
            WriteLiteral("\r\n        </div>\r\n");
#nullable restore
#line 47 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
    }

#line default
#line hidden
#nullable disable
#nullable restore
#line 48 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
     // The error banner follows the success banner and uses the same null-or-empty test.
     if (!string.IsNullOrEmpty(Model.ErrorMessage))
    {

#line default
#line hidden
#nullable disable
            WriteLiteral("        <div class=\"bg-red-50 border border-red-200 text-red-700 px-4 py-2.5 rounded-sm text-sm mb-4 flex items-center gap-2\">\r\n            <span class=\"material-symbols-outlined text-[18px]\">error</span>\r\n            ");
            Write(
#nullable restore
#line 51 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
       Model.ErrorMessage

#line default
#line hidden
#nullable disable
            );
            WriteLiteral("\r\n        </div>\r\n");
#nullable restore
#line 53 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
    }

#line default
#line hidden
#nullable disable
            WriteLiteral(@"
    <div class=""grid grid-cols-3 gap-4 mb-6"">
        <!-- Info -->
        <div class=""col-span-2 bg-white border border-outline-variant/20 p-4 rounded-sm"">
            <div class=""text-xs uppercase tracking-widest font-bold text-slate-400 mb-3"">Info</div>
            <dl class=""grid grid-cols-2 gap-x-6 gap-y-2 text-sm"">
                <dt class=""text-slate-500"">Frequency</dt>
                <dd class=""font-semibold"">");
            // The frequency cell is FreqType, then "× N" only when FreqInterval is above 1, then
            // FreqUnit. For example, FreqInterval 3 inserts "× 3" between the type and the unit.
            // An interval of 1 or less inserts an empty string, leaving two spaces between the
            // type and the unit.
            Write(
#nullable restore
#line 62 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                                     s.FreqType

#line default
#line hidden
#nullable disable
            );
            WriteLiteral(" ");
            Write(
#nullable restore
#line 62 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                                                           s.FreqInterval > 1 ? $"× {s.FreqInterval}" : ""

#line default
#line hidden
#nullable disable
            );
            WriteLiteral(" ");
            Write(
#nullable restore
#line 62 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                                                                                                          s.FreqUnit

#line default
#line hidden
#nullable disable
            );
            WriteLiteral(@"</dd>

                <dt class=""text-slate-500"">Time of day</dt>
                <dd class=""mono"">");
            // A null TimeOfDay shows an em dash; otherwise it is formatted as hours and minutes
            // with an escaped colon.
            Write(
#nullable restore
#line 65 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                            s.TimeOfDay?.ToString("hh\\:mm") ?? "—"

#line default
#line hidden
#nullable disable
            );
            WriteLiteral(@"</dd>

                <dt class=""text-slate-500"">Between</dt>
                <dd class=""mono"">");
            // The range is shown only when both ends are set; if either BetweenStart or BetweenEnd
            // is null, the cell shows a single dash.
            Write(
#nullable restore
#line 68 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                            s.BetweenStart is not null && s.BetweenEnd is not null 
                        ? $"{s.BetweenStart:hh\\:mm} – {s.BetweenEnd:hh\\:mm}" 
                        : "—"

#line default
#line hidden
#nullable disable
            );
            WriteLiteral(@"</dd>

                <dt class=""text-slate-500"">Enabled</dt>
                <dd>
");
#nullable restore
#line 74 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                     // Enabled is shown as a coloured Yes or a grey No, and matches the label the
                     // toggle button chose above.
                     if (s.Enabled)
                    {

#line default
#line hidden
#nullable disable
            WriteLiteral("                        <span class=\"text-emerald-600 font-semibold\">Yes</span>\r\n");
#nullable restore
#line 76 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                    }
                    else
                    {

#line default
#line hidden
#nullable disable
            WriteLiteral("                        <span class=\"text-slate-400\">No</span>\r\n");
#nullable restore
#line 79 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                    }

#line default
#line hidden
#nullable disable
            WriteLiteral(@"                </dd>

                <dt class=""text-slate-500"">Owner</dt>
                <dd class=""mono text-xs"">");
            Write(
#nullable restore
#line 82 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                                    s.OwnerUser

#line default
#line hidden
#nullable disable
            );
            WriteLiteral(@"</dd>

                <dt class=""text-slate-500"">Next run</dt>
                <dd class=""mono text-xs"">");
            // HH gives 24-hour time; a null NextRunOn shows a dash. In a .NET custom format the
            // colons take the current culture's time separator.
            Write(
#nullable restore
#line 85 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                                     s.NextRunOn?.ToString("yyyy-MM-dd HH:mm:ss") ?? "—"

#line default
#line hidden
#nullable disable
            );
            WriteLiteral(@"</dd>

                <dt class=""text-slate-500"">Last run</dt>
                <dd class=""mono text-xs"">");
            // Same format and null handling as Next run, applied to LastRunOn.
            Write(
#nullable restore
#line 88 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                                     s.LastRunOn?.ToString("yyyy-MM-dd HH:mm:ss") ?? "—"

#line default
#line hidden
#nullable disable
            );
            WriteLiteral(@"</dd>

                <dt class=""text-slate-500"">Retry</dt>
                <dd>");
            // The retry row shows RetryAttempts, then RetryIntervalSeconds followed by " s
            // interval", using the same values that prefill the edit form.
            Write(
#nullable restore
#line 91 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                     s.RetryAttempts

#line default
#line hidden
#nullable disable
            );
            WriteLiteral(" attempt(s), ");
            Write(
#nullable restore
#line 91 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                                                       s.RetryIntervalSeconds

#line default
#line hidden
#nullable disable
            );
            WriteLiteral(@" s interval</dd>

                <dt class=""text-slate-500"">Jitter</dt>
                <dd>");
            // Jitter is shown in seconds with no conversion.
            Write(
#nullable restore
#line 94 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                     s.JitterSeconds

#line default
#line hidden
#nullable disable
            );
            WriteLiteral(@" s</dd>
            </dl>
        </div>

        <!-- Edit retry -->
        <div class=""bg-white border border-outline-variant/20 p-4 rounded-sm"">
            <div class=""text-xs uppercase tracking-widest font-bold text-slate-400 mb-3"">Edit retry</div>
            ");
            // Opens the edit-retry form's scope; its body writes three number inputs, each
            // prefilled with the schedule's current value, and a Save button.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "51d0d0921c712086e036cf178dcc1afecd5ad8fd2ec8f26520c8b7b2e1c03aa021216", async() => {
                WriteLiteral(@"
                <label class=""block text-xs text-slate-500 mb-1"">Retry attempts (total, incl. first)</label>
                <input type=""number"" name=""retryAttempts"" min=""1""");
                // The input is named retryAttempts, and the endpoint receives the value under that
                // name. The label counts the first run, so the min of 1 allows a single run with
                // no retries; min only limits the browser field.
                BeginWriteAttribute("value", " value=\"", 5973, "\"", 5997, 1);
#nullable restore
#line 100 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
WriteAttributeValue("", 5981, s.RetryAttempts, 5981, 16, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(@"
                       class=""w-full bg-white border border-slate-200 px-2 py-1 text-sm rounded-sm mb-3"" />
                <label class=""block text-xs text-slate-500 mb-1"">Retry interval (seconds)</label>
                <input type=""number"" name=""retryIntervalSeconds"" min=""0""");
                // The interval input allows 0 as its minimum.
                BeginWriteAttribute("value", " value=\"", 6280, "\"", 6311, 1);
#nullable restore
#line 103 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
WriteAttributeValue("", 6288, s.RetryIntervalSeconds, 6288, 23, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(@"
                       class=""w-full bg-white border border-slate-200 px-2 py-1 text-sm rounded-sm mb-3"" />
                <label class=""block text-xs text-slate-500 mb-1"">Jitter (seconds)</label>
                <input type=""number"" name=""jitterSeconds"" min=""0""");
                // Jitter also allows 0; the value is posted as jitterSeconds.
                BeginWriteAttribute("value", " value=\"", 6579, "\"", 6603, 1);
#nullable restore
#line 106 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
WriteAttributeValue("", 6587, s.JitterSeconds, 6587, 16, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(@"
                       class=""w-full bg-white border border-slate-200 px-2 py-1 text-sm rounded-sm mb-3"" />
                <button type=""submit""
                        class=""w-full bg-primary text-white px-3 py-1.5 text-sm font-bold rounded-sm hover:opacity-90"">
                    Save
                </button>
            ");
            }
            );
            // New helper instances replace the toggle form's ones, since each form element needs
            // its own helpers in its own context.
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            // The edit form posts to the /edit suffix of the same URL scheme and, unlike cancel,
            // has no confirm prompt.
            BeginAddHtmlAttributeValues(__tagHelperExecutionContext, "hx-post", 5, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            AddHtmlAttributeValue("", 5674, "/", 5674, 1, true);
#nullable restore
#line 99 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
AddHtmlAttributeValue("", 5675, Routes.Prefix, 5675, 14, false);

#line default
#line hidden
#nullable disable
            AddHtmlAttributeValue("", 5689, "/schedulers/", 5689, 12, true);
#nullable restore
#line 99 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
AddHtmlAttributeValue("", 5701, s.Id, 5701, 5, false);

#line default
#line hidden
#nullable disable
            AddHtmlAttributeValue("", 5706, "/edit", 5706, 5, true);
            EndAddHtmlAttributeValues(__tagHelperExecutionContext);
            // The edit response also replaces #detail-body, so a success or error message from the
            // save can show in the banners at the top.
            __tagHelperExecutionContext.AddHtmlAttribute("hx-target", new global::Microsoft.AspNetCore.Html.HtmlString("#detail-body"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            __tagHelperExecutionContext.AddHtmlAttribute("hx-swap", new global::Microsoft.AspNetCore.Html.HtmlString("outerHTML"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            // Same run, fill, write and End sequence as the toggle form, so the scope stack is
            // balanced again after this form.
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral(@"
        </div>
    </div>

    <!-- Preview -->
    <div class=""bg-white border border-outline-variant/20 p-4 rounded-sm mb-6"">
        <div class=""text-xs uppercase tracking-widest font-bold text-slate-400 mb-3"">Next fires</div>
");
#nullable restore
#line 114 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
         // Preview must be non-null, since Count is read directly. An empty list shows the
         // exhausted-or-disabled message instead of an empty chip row.
         if (Model.Preview.Count == 0)
        {

#line default
#line hidden
#nullable disable
            WriteLiteral("            <div class=\"text-sm text-slate-400\">No upcoming fires — schedule is exhausted or disabled.</div>\r\n");
#nullable restore
#line 116 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
        }
        else
        {

#line default
#line hidden
#nullable disable
            WriteLiteral("            <div class=\"flex flex-wrap gap-2\">\r\n");
#nullable restore
#line 119 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                 // Each preview time becomes one chip, in the order Preview holds them; no sorting
                 // or limit is applied here.
                 foreach (var t in Model.Preview)
                {

#line default
#line hidden
#nullable disable
            WriteLiteral("                    <span class=\"mono text-xs bg-slate-100 text-slate-700 px-2 py-1 rounded-sm\">");
            Write(
#nullable restore
#line 120 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                                                                                           t.ToString("yyyy-MM-dd HH:mm:ss")

#line default
#line hidden
#nullable disable
            );
            WriteLiteral("</span>\r\n");
#nullable restore
#line 121 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                }

#line default
#line hidden
#nullable disable
            WriteLiteral("            </div>\r\n");
#nullable restore
#line 123 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
        }

#line default
#line hidden
#nullable disable
            WriteLiteral(@"    </div>

    <!-- Recent runs -->
    <div class=""bg-white border border-outline-variant/20 rounded-sm overflow-hidden"">
        <div class=""px-4 py-2 border-b border-slate-100 text-xs uppercase tracking-widest font-bold text-slate-400"">Recent runs</div>
        <table class=""w-full text-sm"">
            <thead>
                <tr class=""border-b border-slate-200"">
                    <th class=""px-3 py-2 text-left text-xs font-semibold uppercase tracking-wider text-slate-500"">Started</th>
                    <th class=""px-3 py-2 text-left text-xs font-semibold uppercase tracking-wider text-slate-500"">Attempt</th>
                    <th class=""px-3 py-2 text-left text-xs font-semibold uppercase tracking-wider text-slate-500"">Outcome</th>
                    <th class=""px-3 py-2 text-left text-xs font-semibold uppercase tracking-wider text-slate-500"">Duration</th>
                    <th class=""px-3 py-2 text-left text-xs font-semibold uppercase tracking-wider text-slate-500"">Instance</th>
                    <th class=""px-3 py-2 text-left text-xs font-semibold uppercase tracking-wider text-slate-500"">Message</th>
                </tr>
            </thead>
            <tbody>
");
#nullable restore
#line 140 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                 // Zero runs adds a placeholder row whose colspan of 6 matches the six header
                 // columns. The foreach below still runs, but over an empty list it adds nothing.
                 if (s.RecentRuns.Count == 0)
                {

#line default
#line hidden
#nullable disable
            WriteLiteral("                    <tr><td colspan=\"6\" class=\"px-3 py-6 text-center text-slate-400 text-sm\">No runs yet.</td></tr>\r\n");
#nullable restore
#line 142 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                }
                foreach (var run in s.RecentRuns)
                {
                    // The match is exact and case-sensitive on the Outcome string. Any other
                    // value, such as "failed" in lower case or a null, falls to the last arm: an
                    // empty background and slate-400 text.
                    var (bg, fg) = run.Outcome switch
                    {
                        "Succeeded" => ("bg-emerald-50", "text-emerald-600"),
                        "Failed"    => ("bg-red-50", "text-red-600"),
                        "Running"   => ("bg-blue-50", "text-blue-600"),
                        "Claimed"   => ("bg-slate-100", "text-slate-600"),
                        "Cancelled" => ("bg-amber-50", "text-amber-600"),
                        _           => ("", "text-slate-400"),
                    };

#line default
#line hidden
#nullable disable
            WriteLiteral("                    <tr class=\"border-b border-slate-100\">\r\n                        <td class=\"px-3 py-2 mono text-xs text-slate-600\">");
            // StartedOn is formatted without a null check, unlike NextRunOn and LastRunOn.
            Write(
#nullable restore
#line 156 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                                                                    run.StartedOn.ToString("yyyy-MM-dd HH:mm:ss")

#line default
#line hidden
#nullable disable
            );
            WriteLiteral("</td>\r\n                        <td class=\"px-3 py-2 text-xs\">");
            // AttemptNumber is shown as-is; it can be compared with RetryAttempts in the info
            // list.
            Write(
#nullable restore
#line 157 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                                                run.AttemptNumber

#line default
#line hidden
#nullable disable
            );
            WriteLiteral("</td>\r\n                        <td class=\"px-3 py-2 text-xs\"><span");
            // The badge's classes are bg, fg, then the fixed layout classes. For an
            // unknown outcome bg is "", so only the text colour applies.
            BeginWriteAttribute("class", " class=\"", 10025, "\"", 10089, 7);
            WriteAttributeValue("", 10033, 
#nullable restore
#line 158 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
              bg

#line default
#line hidden
#nullable disable
            , 10033, 3, false);
            WriteAttributeValue(" ", 10036, 
#nullable restore
#line 158 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                         fg

#line default
#line hidden
#nullable disable
            , 10037, 3, false);
            WriteAttributeValue(" ", 10040, "inline-flex", 10041, 12, true);
            WriteAttributeValue(" ", 10052, "px-2", 10053, 5, true);
            WriteAttributeValue(" ", 10057, "py-0.5", 10058, 7, true);
            WriteAttributeValue(" ", 10064, "rounded-sm", 10065, 11, true);
            WriteAttributeValue(" ", 10075, "font-semibold", 10076, 14, true);
            EndWriteAttribute();
            WriteLiteral(">");
            // The outcome text itself is written encoded, inside the coloured badge whose classes
            // come from the switch above.
            Write(
#nullable restore
#line 158 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                                                                                                                                                    run.Outcome

#line default
#line hidden
#nullable disable
            );
            WriteLiteral("</span></td>\r\n                        <td class=\"px-3 py-2 mono text-xs text-slate-500\">");
            // DurationMs is written as a raw number followed by " ms", with no unit conversion.
            Write(
#nullable restore
#line 159 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                                                    run.DurationMs

#line default
#line hidden
#nullable disable
            );
            WriteLiteral(" ms</td>\r\n                        <td class=\"px-3 py-2 mono text-xs text-slate-400\">");
            Write(
#nullable restore
#line 160 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                                                   run.InstanceId

#line default
#line hidden
#nullable disable
            );
            WriteLiteral("</td>\r\n                        <td class=\"px-3 py-2 text-xs text-slate-600\">");
            // A null Message becomes an empty cell rather than failing or printing anything.
            Write(
#nullable restore
#line 161 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                                                 run.Message ?? ""

#line default
#line hidden
#nullable disable
            );
            WriteLiteral("</td>\r\n                    </tr>\r\n");
#nullable restore
#line 163 "C:\Users\taltevel\Desktop\SmartDataConsoleApp\StarterKit\SmartData.Console\Views\Scheduler\_DetailBody.cshtml"
                }

#line default
#line hidden
#nullable disable
            // Closes the table, the runs box and the detail-body div opened at the top; the swap
            // target spans the whole fragment.
            WriteLiteral("            </tbody>\r\n        </table>\r\n    </div>\r\n</div>\r\n");
        }
        #pragma warning restore 1998
        /// <summary>
        /// Injected into the page; its Prefix is the route segment placed after the leading slash
        /// in all four action URLs.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public SmartData.Console.ConsoleRoutes Routes { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<SmartData.Console.Models.SchedulerDetailViewModel> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
