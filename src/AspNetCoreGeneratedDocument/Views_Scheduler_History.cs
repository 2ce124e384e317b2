/*
 * Renders the run-history page of the scheduler console as an HTML fragment. It writes a link back
 * to the scheduler list, then a filter bar with three controls (outcome select, procedure-name
 * text box, row limit). Each control issues an htmx GET to the history route with all three filter
 * values and swaps the answer into the #content element. Last comes a seven-column table with one
 * row per entry in Model.Runs. Every link is built as "/" + Routes.Prefix + path, so the injected
 * Routes property must be set before ExecuteAsync runs.
 */
#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    #nullable restore
using SmartData.Console;

#line default
#line hidden
    #nullable disable
    #nullable restore
using SmartData.Contracts;

#line default
#line hidden
    #nullable disable
    #nullable restore
using SmartData.Server;

#line default
#line hidden
    #nullable disable
    #nullable restore
using SmartData.Console.Models;

#line default
#line hidden
    #nullable disable
    #line hidden
    /// <summary>
    /// The Identifier metadata ties this class to the view path /Views/Scheduler/History.cshtml,
    /// which is the key MVC view lookup uses to find it.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Scheduler/History.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdate]
    internal sealed class Views_Scheduler_History : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<SmartData.Console.Models.SchedulerHistoryViewModel>
    {
        /// <summary>
        /// This static attribute holds the empty value of the "all outcomes" option and is shared
        /// by every render, since it never changes.
        /// </summary>
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("value", "", global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        #line hidden
        #pragma warning disable 0169
        /// <summary>
        /// This holds the last string captured between BeginWriteTagHelperAttribute and
        /// EndWriteTagHelperAttribute, to be read right after each capture.
        /// </summary>
        private string __tagHelperStringValueBuffer;
        #pragma warning restore 0169
        /// <summary>
        /// This is the context of the tag helper now being rendered: Begin replaces it and End
        /// restores the enclosing one, so each Begin must be matched by an End.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        /// <summary>
        /// This backing field starts null so the scope manager is only built on first use inside a
        /// render.
        /// </summary>
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperScopeManager __backed__tagHelperScopeManager = null;
        /// <summary>
        /// The scope manager is created lazily and bound to StartTagHelperWritingScope and
        /// EndTagHelperWritingScope, so tag helper bodies write into buffers instead of straight to
        /// the response.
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
        /// One field is reused for every option element: each option creates a new OptionTagHelper
        /// and overwrites this reference before configuring it.
        /// </summary>
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper;
        #pragma warning disable 1998
        /// <summary>
        /// This writes the page top to bottom in a fixed order: breadcrumb, heading, filter bar,
        /// then the table. The awaits are only for tag helper runs, so the order of output equals
        /// the order of calls.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            // WriteLiteral emits markup as-is with no HTML encoding, so these literals must
            // already be valid HTML.
            WriteLiteral("\r\n<div class=\"flex items-center gap-2 text-on-surface-variant text-xs font-bold mb-" +
            "1\">\r\n    <a");
            // This opens a three-part href attribute. The numeric arguments are position and
            // length markers and do not change the text written. For a prefix p the result is
            // href="/p/schedulers".
            BeginWriteAttribute("href", " href=\"", 128, "\"", 161, 3);
            WriteAttributeValue("", 135, "/", 135, 1, true);
#nullable restore
// Routes.Prefix is written as a non-literal part, so it is HTML-encoded inside the attribute,
// unlike the fixed "/" and "/schedulers" parts.
WriteAttributeValue("", 136, Routes.Prefix, 136, 14, false);

#line default
#line hidden
#nullable disable
            WriteAttributeValue("", 150, "/schedulers", 150, 11, true);
            EndWriteAttribute();
            // hx-get repeats the href target so htmx can fetch the list into #content and push the
            // URL, while the plain href still works without script.
            BeginWriteAttribute("hx-get", "\r\n       hx-get=\"", 162, "\"", 205, 3);
            WriteAttributeValue("", 179, "/", 179, 1, true);
#nullable restore
WriteAttributeValue("", 180, Routes.Prefix, 180, 14, false);

#line default
#line hidden
#nullable disable
            WriteAttributeValue("", 194, "/schedulers", 194, 11, true);
            EndWriteAttribute();
            WriteLiteral("\r\n       hx-target=\"#content\"\r\n       hx-push-url=\"true\"\r\n       class=\"fl" +
            "ex items-center gap-1 hover:text-primary\">\r\n        <span class=\"material-" +
            "symbols-outlined text-[14px]\">arrow_back</span>\r\n        <span class=\"uppe" +
            "rcase tracking-widest\">Schedulers</span>\r\n    </a>\r\n</div>\r\n<div class=\"f" +
            "lex items-center justify-between mb-6\">\r\n    <h2 class=\"text-3xl font-extra" +
            "bold text-on-surface tracking-tight\">Run history</h2>\r\n</div>\r\n\r\n<div class" +
            "=\"mb-4 flex items-center gap-2\">\r\n    <select name=\"outcome\"");
            // The select's hx-get goes to the history route; together with hx-trigger="change" and
            // hx-include, each pick sends outcome, procedureName and limit together.
            BeginWriteAttribute("hx-get", "\r\n            hx-get=\"", 711, "\"", 767, 3);
            WriteAttributeValue("", 733, "/", 733, 1, true);
#nullable restore
WriteAttributeValue("", 734, Routes.Prefix, 734, 14, false);

#line default
#line hidden
#nullable disable
            WriteAttributeValue("", 748, "/schedulers/history", 748, 19, true);
            EndWriteAttribute();
            WriteLiteral("\r\n            hx-trigger=\"change\"\r\n            hx-target=\"#content\"\r\n     " +
            "       hx-push-url=\"true\"\r\n            hx-include=\"[name=outcome],[name=pro" +
            "cedureName],[name=limit]\"\r\n            class=\"bg-white border border-slate-" +
            "200 px-3 py-1.5 text-sm rounded-sm\">\r\n        ");
            // The first option, "all outcomes", carries the empty value, so choosing it sends
            // outcome= with nothing after it. The identifier string only labels this tag helper
            // scope.
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "4c9cd49fa53a376ab327e867e5f12e629ad1d5f4376a9ba32e34226716f87c8b6288", async() => {
                WriteLiteral("all outcomes");
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
            // The OptionTagHelper's Value is set from the shared static attribute, and the same
            // attribute is added to the context so it renders as value="".
            __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = (string)__tagHelperAttribute_0.Value;
            __tagHelperExecutionContext.AddTagHelperAttribute(__tagHelperAttribute_0);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            // If no tag helper set the content, the body lambda is run so the option text "all
            // outcomes" fills the element.
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            // End pops the option scope and returns the enclosing context, here the top level.
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral("\r\n");
#nullable restore
            // The five outcome names are fixed here, so the dropdown offers only these plus "all
            // outcomes", whatever values the runs actually hold.
            foreach (var o in new[] { "Succeeded", "Failed", "Cancelled", "Running", "Claimed" })
            {

#line default
#line hidden
#nullable disable
#nullable restore
                 // This is an exact, case-sensitive string comparison. If Model.Outcome is null or
                 // matches none of the five, no option gets the selected attribute and the browser
                 // shows the first option, "all outcomes".
                 if (Model.Outcome == o)
                {
#line default
#line hidden
#nullable disable
                    WriteLiteral("                ");
                    // This branch renders the option matching the current filter; it differs from
                    // the else branch only in adding the selected attribute.
                    __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "4c9cd49fa53a376ab327e867e5f12e629ad1d5f4376a9ba32e34226716f87c8b7842", async() => {
#nullable restore
                                  Write(o);

#line default
#line hidden
#nullable disable
                    }
                    );
                    __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
                    __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
#nullable restore
                           BeginWriteTagHelperAttribute();
#nullable disable
                    // The outcome name is captured as the option's value attribute, so the text
                    // shown and the value sent are the same string, for example "Failed".
                    WriteLiteral(o);
#nullable restore
__tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
#nullable disable
                    __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = __tagHelperStringValueBuffer;
                    __tagHelperExecutionContext.AddTagHelperAttribute("value", __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
#nullable restore
                                                                           // An empty capture is taken here because selected
                                                                           // carries no value.
                                                                           BeginWriteTagHelperAttribute();
                    __tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
#nullable disable
                    // Added with Minimized style and an empty raw value, the attribute renders as
                    // a bare selected with no ="".
                    __tagHelperExecutionContext.AddHtmlAttribute("selected", Html.Raw(__tagHelperStringValueBuffer), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.Minimized);
                    await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                    if (!__tagHelperExecutionContext.Output.IsContentModified)
                    {
                        await __tagHelperExecutionContext.SetOutputContentAsync();
                    }
                    Write(__tagHelperExecutionContext.Output);
                    __tagHelperExecutionContext = __tagHelperScopeManager.End();
                    WriteLiteral("\r\n");
#nullable restore
                }
                else
                {

#line default
#line hidden
#nullable disable
                    WriteLiteral("                ");
                    // The else branch renders the same option without selected, so exactly one
                    // option is marked selected when Model.Outcome is one of the five names.
                    __tagHelperExecutionContext = __tagHelperScopeManager.Begin("option", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "4c9cd49fa53a376ab327e867e5f12e629ad1d5f4376a9ba32e34226716f87c8b10225", async() => {
#nullable restore
                                  Write(o);

#line default
#line hidden
#nullable disable
                    }
                    );
                    __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.OptionTagHelper>();
                    __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper);
#nullable restore
                           BeginWriteTagHelperAttribute();
#nullable disable
                    // As in the selected branch, the name is captured into the buffer and used as
                    // both the tag helper Value and the rendered value attribute.
                    WriteLiteral(o);
#nullable restore
__tagHelperStringValueBuffer = EndWriteTagHelperAttribute();
#nullable disable
                    __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value = __tagHelperStringValueBuffer;
                    __tagHelperExecutionContext.AddTagHelperAttribute("value", __Microsoft_AspNetCore_Mvc_TagHelpers_OptionTagHelper.Value, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
                    await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
                    if (!__tagHelperExecutionContext.Output.IsContentModified)
                    {
                        await __tagHelperExecutionContext.SetOutputContentAsync();
                    }
                    Write(__tagHelperExecutionContext.Output);
                    __tagHelperExecutionContext = __tagHelperScopeManager.End();
                    WriteLiteral("\r\n");
#nullable restore
                }

#line default
#line hidden
#nullable disable
#nullable restore
                 
            }

#line default
#line hidden
#nullable disable
            WriteLiteral("    </select>\r\n    <input type=\"text\" name=\"procedureName\"");
            // The value attribute has a single part. Razor leaves such an attribute out when its
            // value is null, so a null ProcedureName renders an empty text box with no value
            // attribute.
            BeginWriteAttribute("value", " value=\"", 1474, "\"", 1502, 1);
#nullable restore
WriteAttributeValue("", 1482, Model.ProcedureName, 1482, 20, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            // The text box triggers on "input changed delay:300ms": it fires only when the text
            // actually changed and waits 300 ms after the last keystroke, so typing sends one
            // request and not one per key.
            WriteLiteral("\r\n           placeholder=\"filter by procedure name…\"");
            BeginWriteAttribute("hx-get", "\r\n           hx-get=\"", 1555, "\"", 1610, 3);
            WriteAttributeValue("", 1576, "/", 1576, 1, true);
#nullable restore
WriteAttributeValue("", 1577, Routes.Prefix, 1577, 14, false);

#line default
#line hidden
#nullable disable
            WriteAttributeValue("", 1591, "/schedulers/history", 1591, 19, true);
            EndWriteAttribute();
            WriteLiteral("\r\n           hx-trigger=\"input changed delay:300ms\"\r\n           hx-targ" +
            "et=\"#content\"\r\n           hx-push-url=\"true\"\r\n           hx-include=\"[na" +
            "me=outcome],[name=procedureName],[name=limit]\"\r\n           class=\"flex-1 bg" +
            "-white border border-slate-200 px-3 py-1.5 text-sm rounded-sm\" />\r\n    <inp" +
            "ut type=\"number\" name=\"limit\"");
            // The limit box is filled from Model.Limit so the current row cap stays visible after
            // each htmx swap.
            BeginWriteAttribute("value", " value=\"", 1933, "\"", 1953, 1);
#nullable restore
WriteAttributeValue("", 1941, Model.Limit, 1941, 12, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            // min 10 and max 1000 are HTML constraints that limit the browser's spinner and
            // validation.
            WriteLiteral(" min=\"10\" max=\"1000\"");
            BeginWriteAttribute("hx-get", "\r\n           hx-get=\"", 1974, "\"", 2029, 3);
            WriteAttributeValue("", 1995, "/", 1995, 1, true);
#nullable restore
WriteAttributeValue("", 1996, Routes.Prefix, 1996, 14, false);

#line default
#line hidden
#nullable disable
            WriteAttributeValue("", 2010, "/schedulers/history", 2010, 19, true);
            EndWriteAttribute();
            // The header defines seven columns; the empty-state row's colspan="7" below must stay
            // equal to this count.
            WriteLiteral("\r\n           hx-trigger=\"change\"\r\n           hx-target=\"#content\"\r\n      " +
            "     hx-push-url=\"true\"\r\n           hx-include=\"[name=outcome],[name=proc" +
            "edureName],[name=limit]\"\r\n           class=\"w-20 bg-white border border-s" +
            "late-200 px-3 py-1.5 text-sm rounded-sm\" />\r\n</div>\r\n\r\n<div class=\"bg-white" +
            " border border-outline-variant/20 rounded-sm overflow-hidden\">\r\n    <table" +
            " class=\"w-full text-sm\">\r\n        <thead>\r\n            <tr class=\"border-" +
            "b border-slate-200\">\r\n                <th class=\"px-3 py-2 text-left text-" +
            "xs font-semibold uppercase tracking-wider text-slate-500\">Started</th>\r\n    " +
            "            <th class=\"px-3 py-2 text-left text-xs font-semibold uppercase tra" +
            "cking-wider text-slate-500\">Procedure</th>\r\n                <th class=\"px-3" +
            " py-2 text-left text-xs font-semibold uppercase tracking-wider text-slate-500" +
            "\">Schedule</th>\r\n                <th class=\"px-3 py-2 text-left text-xs font" +
            "-semibold uppercase tracking-wider text-slate-500\">Attempt</th>\r\n           " +
            "     <th class=\"px-3 py-2 text-left text-xs font-semibold uppercase tracking-" +
            "wider text-slate-500\">Outcome</th>\r\n                <th class=\"px-3 py-2 te" +
            "xt-left text-xs font-semibold uppercase tracking-wider text-slate-500\">Durati" +
            "on</th>\r\n                <th class=\"px-3 py-2 text-left text-xs font-semibo" +
            "ld uppercase tracking-wider text-slate-500\">Message</th>\r\n            </tr>\r" +
            "\n        </thead>\r\n        <tbody>\r\n");
#nullable restore
             // When there are no runs, one centred "No runs match." row is written. The foreach
             // below then does nothing, so the body never has both this row and data rows.
             if (Model.Runs.Count == 0)
            {

#line default
#line hidden
#nullable disable
            WriteLiteral("                <tr><td colspan=\"7\" class=\"px-3 py-6 text-center text-slate" +
            "-400 text-sm\">No runs match.</td></tr>\r\n");
#nullable restore
            }

#line default
#line hidden
#nullable disable
#nullable restore
             // Each run becomes one row with cells in header order: started, procedure, schedule
             // link, attempt, outcome badge, duration and message.
             foreach (var r in Model.Runs)
            {
                // The outcome picks a background and text colour class by exact match. For example
                // "Failed" gives class="bg-red-50 text-red-600 inline-flex px-2 py-0.5 rounded-sm
                // font-semibold".
                var (bg, fg) = r.Outcome switch
                {
                    "Succeeded" => ("bg-emerald-50", "text-emerald-600"),
                    "Failed"    => ("bg-red-50",     "text-red-600"),
                    "Running"   => ("bg-blue-50",    "text-blue-600"),
                    "Claimed"   => ("bg-slate-100",  "text-slate-600"),
                    "Cancelled" => ("bg-amber-50",   "text-amber-600"),
                    _           => ("",               "text-slate-400")
                };

#line default
#line hidden
#nullable disable
            WriteLiteral("                <tr class=\"border-b border-slate-100 hover:bg-slate-50" +
            "\">\r\n                    <td class=\"px-3 py-2 mono text-xs text-slate-600\"" +
            ">");
#nullable restore
                                                 // The start time uses a fixed year-month-day,
                                                 // 24-hour pattern, so the text sorts by time. The
                                                 // value is printed as held, with no time zone
                                                 // conversion here.
                                                 Write(r.StartedOn.ToString("yyyy-MM-dd HH:mm:ss"));

#line default
#line hidden
#nullable disable
            WriteLiteral("</td>\r\n                    <td class=\"px-3 py-2 mono text-xs text-slat" +
            "e-600\">");
#nullable restore
                                                 // Write HTML-encodes the procedure name, so markup
                                                 // characters in it show as text.
                                                 Write(r.ProcedureName);

#line default
#line hidden
#nullable disable
            WriteLiteral("</td>\r\n                    <td class=\"px-3 py-2 text-xs\">\r\n                        <a" +
            "");
            // This opens the schedule link's href with four parts. For a prefix p and schedule id
            // 42 it reads /p/schedulers/42.
            BeginWriteAttribute("href", " href=\"", 4522, "\"", 4569, 4);
            WriteAttributeValue("", 4529, "/", 4529, 1, true);
#nullable restore
WriteAttributeValue("", 4530, Routes.Prefix, 4530, 14, false);

#line default
#line hidden
#nullable disable
            WriteAttributeValue("", 4544, "/schedulers/", 4544, 12, true);
#nullable restore
// ScheduleId is written unencoded into no literal; as a non-literal part it is HTML-encoded within
// the attribute.
WriteAttributeValue("", 4556, r.ScheduleId, 4556, 13, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            // hx-get points to the same schedule URL as href, so htmx loads the detail view into
            // #content and pushes that URL.
            BeginWriteAttribute("hx-get", "\r\n                           hx-get=\"", 4570, "\"", 4647, 4);
            WriteAttributeValue("", 4607, "/", 4607, 1, true);
#nullable restore
WriteAttributeValue("", 4608, Routes.Prefix, 4608, 14, false);

#line default
#line hidden
#nullable disable
            WriteAttributeValue("", 4622, "/schedulers/", 4622, 12, true);
#nullable restore
WriteAttributeValue("", 4634, r.ScheduleId, 4634, 13, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral("\r\n                           hx-target=\"#content\"\r\n                  " +
            "         hx-push-url=\"true\"\r\n                           class=\"text-prima" +
            "ry hover:underline\">");
#nullable restore
                                                                                                                    // The schedule's display name is the link text and
                                                                                                                    // is HTML-encoded.
                                                                                                                    Write(r.ScheduleName);

#line default
#line hidden
#nullable disable
            WriteLiteral("</a>\r\n                    </td>\r\n                    <td class=\"px-3 p" +
            "y-2 text-xs\">");
#nullable restore
                                             // The attempt number is written as is, with no
                                             // formatting.
                                             Write(r.AttemptNumber);

#line default
#line hidden
#nullable disable
            WriteLiteral("</td>\r\n                    <td class=\"px-3 py-2 text-xs\"><span");
            // The class attribute is assembled from seven parts: the two looked-up colour classes
            // and five fixed badge classes, each joined with a single space prefix.
            BeginWriteAttribute("class", " class=\"", 4986, "\"", 5050, 7);
#nullable restore
            // The colour pair comes first, then the fixed badge classes. For an unknown outcome
            // bg is empty, so only the grey text class applies.
            WriteAttributeValue("", 4994, bg, 4994, 3, false);
            WriteAttributeValue(" ", 4997, fg, 4998, 3, false);
#nullable disable
            WriteAttributeValue(" ", 5001, "inline-flex", 5002, 12, true);
            WriteAttributeValue(" ", 5013, "px-2", 5014, 5, true);
            WriteAttributeValue(" ", 5018, "py-0.5", 5019, 7, true);
            WriteAttributeValue(" ", 5025, "rounded-sm", 5026, 11, true);
            WriteAttributeValue(" ", 5036, "font-semibold", 5037, 14, true);
            EndWriteAttribute();
            WriteLiteral(">");
#nullable restore
                                                                                                                     // The outcome text inside the badge is written as
                                                                                                                     // received, so an unknown outcome still shows its
                                                                                                                     // own text, just in grey.
                                                                                                                     Write(r.Outcome);

#line default
#line hidden
#nullable disable
            WriteLiteral("</span></td>\r\n                    <td class=\"px-3 py-2 mono text-xs te" +
            "xt-slate-500\">");
#nullable restore
                                                 // The duration is printed as a bare number followed
                                                 // by the literal " ms"; no unit conversion happens.
                                                 Write(r.DurationMs);

#line default
#line hidden
#nullable disable
            WriteLiteral(" ms</td>\r\n                    <td class=\"px-3 py-2 text-xs text-slate-60" +
            "0\">");
#nullable restore
                                                   // A null message is turned into an empty string so
                                                   // the cell renders empty.
                                                   Write(r.Message ?? "");

#line default
#line hidden
#nullable disable
            WriteLiteral("</td>\r\n                </tr>\r\n");
#nullable restore
            }

#line default
#line hidden
#nullable disable
            // The table closes after the loop, and a run's row order follows the order of
            // Model.Runs exactly.
            WriteLiteral("        </tbody>\r\n    </table>\r\n</div>\r\n");
        }
        #pragma warning restore 1998
        #nullable restore
        /// <summary>
        /// Routes is injected by the view activator before rendering and supplies the Prefix used
        /// in every link on this page.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public SmartData.Console.ConsoleRoutes Routes { get; private set; } = default!;

        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;

        #nullable disable
        #nullable restore
        /// <summary>
        /// Url, like the other injected helpers, is assigned by the view activator through the
        /// RazorInject attribute before ExecuteAsync.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;

        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;

        #nullable disable
        #nullable restore
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;

        #nullable disable
        #nullable restore
        /// <summary>
        /// Html is injected, and its Raw call marks the empty selected value as already encoded so
        /// it is emitted as given.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<SmartData.Console.Models.SchedulerHistoryViewModel> Html { get; private set; } = default!;

        #nullable disable
    }
}
#pragma warning restore 1591
