/*
 * Renders the scheduler list page: a header with History and Stats links, a search box, a
 * three-way filter bar, and then the schedule table from the "_ScheduleTable" partial, which gets
 * the same model. Each link and the search box carry an href and an hx-get pointing at the same
 * URL, built as "/" + Routes.Prefix + path. Each also sets hx-target="#content" and
 * hx-push-url="true", so htmx swaps only the content area and updates the address bar, while an
 * ordinary click still navigates to the full page. Routes, Html and the other helpers are injected
 * properties that must be set before ExecuteAsync runs. Markup comes out in exactly the order of
 * the write calls.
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
    using global::Microsoft.AspNetCore.Razor.Hosting;
    using global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers;
    using SmartData.Console;

#line default
#line hidden
    /// <summary>
    /// The Identifier metadata binds this class to the "/Views/Scheduler/Index.cshtml" view path,
    /// which is how a view lookup for that path finds it.
    /// </summary>
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Scheduler/Index.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_Scheduler_Index : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<SmartData.Console.Models.SchedulerListViewModel>
    {
        #line hidden
        #pragma warning disable 0169

        /// <summary>
        /// Supplies the Prefix that starts every URL on the page; the null! default is only a
        /// placeholder until the view activator fills RazorInject properties before rendering.
        /// </summary>
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public SmartData.Console.ConsoleRoutes Routes { get; private set; } = null!;

        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = null!;

        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = null!;

        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = null!;

        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = null!;

        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<SmartData.Console.Models.SchedulerListViewModel> Html { get; private set; } = null!;
        #pragma warning restore 0169
        /// <summary>
        /// Writes the page top to bottom; the only awaited step is the table partial at the end.
        /// </summary>
        public async override global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n<div class=\"flex items-center gap-2 text-on-surface-variant text-xs font-bold mb-1\">\r\n    <span class=\"material-symbols-outlined text-[14px]\">schedule</span>\r\n    <span class=\"uppercase tracking-widest\">System</span>\r\n</div>\r\n<div class=\"flex items-center justify-between mb-6\">\r\n    <h2 class=\"text-3xl font-extrabold text-on-surface tracking-tight\">Schedulers</h2>\r\n    <div class=\"flex items-center gap-2\">\r\n        <a");
            // The three parts are "/", Routes.Prefix and the fixed path. Only the Prefix part is
            // passed with the literal flag false, so it is HTML-encoded while the fixed parts go
            // out as written. With a Prefix of "console" this yields
            // href="/console/schedulers/history".
            BeginWriteAttribute("href", " href=\"", 454, "\"", 495, 3);
            WriteAttributeValue("", 461, "/", 461, 1, true);
            WriteAttributeValue("", 462, Routes.Prefix, 462, 14, false);
            WriteAttributeValue("", 476, "/schedulers/history", 476, 19, true);
            EndWriteAttribute();
            // Repeats the href URL so an htmx request and a normal navigation load the same page.
            BeginWriteAttribute("hx-get", "\r\n           hx-get=\"", 496, "\"", 551, 3);
            WriteAttributeValue("", 517, "/", 517, 1, true);
            WriteAttributeValue("", 518, Routes.Prefix, 518, 14, false);
            WriteAttributeValue("", 532, "/schedulers/history", 532, 19, true);
            EndWriteAttribute();
            WriteLiteral("\r\n           hx-target=\"#content\"\r\n           hx-push-url=\"true\"\r\n           class=\"text-sm font-semibold text-slate-600 hover:text-primary transition-colors px-3 py-1.5 rounded-sm hover:bg-slate-100 flex items-center gap-1\">\r\n            <span class=\"material-symbols-outlined text-[18px]\">history</span>\r\n            History\r\n        </a>\r\n        <a");
            BeginWriteAttribute("href", " href=\"", 904, "\"", 943, 3);
            WriteAttributeValue("", 911, "/", 911, 1, true);
            WriteAttributeValue("", 912, Routes.Prefix, 912, 14, false);
            WriteAttributeValue("", 926, "/schedulers/stats", 926, 17, true);
            EndWriteAttribute();
            BeginWriteAttribute("hx-get", "\r\n           hx-get=\"", 944, "\"", 997, 3);
            WriteAttributeValue("", 965, "/", 965, 1, true);
            WriteAttributeValue("", 966, Routes.Prefix, 966, 14, false);
            WriteAttributeValue("", 980, "/schedulers/stats", 980, 17, true);
            EndWriteAttribute();
            WriteLiteral("\r\n           hx-target=\"#content\"\r\n           hx-push-url=\"true\"\r\n           class=\"text-sm font-semibold text-slate-600 hover:text-primary transition-colors px-3 py-1.5 rounded-sm hover:bg-slate-100 flex items-center gap-1\">\r\n            <span class=\"material-symbols-outlined text-[18px]\">monitoring</span>\r\n            Stats\r\n        </a>\r\n    </div>\r\n</div>\r\n\r\n<div class=\"mb-4 flex items-center gap-2\">\r\n    <input type=\"search\"\r\n           name=\"search\"");
            // A single-part attribute that pre-fills the box with the current search term,
            // encoded, so the input shows the term that produced the page.
            BeginWriteAttribute("value", "\r\n           value=\"", 1457, "\"", 1490, 1);
#nullable restore
#line (17, 23)-(17, 36) 606 "/Views/Scheduler/Index.cshtml"
WriteAttributeValue("", 1477, Model.Search, 1477, 13, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral("\r\n           placeholder=\"Search procedure or schedule name…\"");
            // No query string is built here; htmx adds the input's own name=search value to the
            // GET when this element triggers the request.
            BeginWriteAttribute("hx-get", "\r\n           hx-get=\"", 1552, "\"", 1599, 3);
            WriteAttributeValue("", 1573, "/", 1573, 1, true);
            WriteAttributeValue("", 1574, Routes.Prefix, 1574, 14, false);
            WriteAttributeValue("", 1588, "/schedulers", 1588, 11, true);
            EndWriteAttribute();
            // "input changed delay:300ms" sends a request only after typing pauses for 300 ms and
            // the value has actually changed. The "search" event covers Enter and the clear button
            // of a search input.
            WriteLiteral("\r\n           hx-trigger=\"input changed delay:300ms, search\"\r\n           hx-target=\"#content\"\r\n           hx-push-url=\"true\"\r\n           class=\"flex-1 bg-white border border-slate-200 px-3 py-1.5 text-sm rounded-sm focus:outline-none focus:border-primary\" />\r\n    <div class=\"flex items-center gap-1 bg-white border border-slate-200 rounded-sm p-0.5\">\r\n");
#nullable restore
#line (22, 25)-(22, 68) 10 "/Views/Scheduler/Index.cshtml"
     // Three fixed filter values in this order, each producing one link; this order is the order
     // of the buttons.
     foreach (var f in new[] { "all", "enabled", "disabled" })
    {
        // A null Filter counts as "all", so with no filter the "all" button is highlighted. A
        // Filter value outside the three names highlights none of them.
        var active = (Model.Filter ?? "all") == f;

#line default
#line hidden
#nullable disable
            WriteLiteral("            <a");
            // The four parts are "/", the prefix, "/schedulers?filter=" and f. For f = "enabled"
            // with prefix "console", this gives "/console/schedulers?filter=enabled".
            BeginWriteAttribute("href", " href=\"", 2101, "\"", 2144, 4);
            WriteAttributeValue("", 2108, "/", 2108, 1, true);
            WriteAttributeValue("", 2109, Routes.Prefix, 2109, 14, false);
            WriteAttributeValue("", 2123, "/schedulers?filter=", 2123, 19, true);
#nullable restore
#line (26, 48)-(26, 49) 615 "/Views/Scheduler/Index.cshtml"
WriteAttributeValue("", 2142, f, 2142, 2, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            // Same four-part URL as the href, so the htmx swap and the fallback link request the
            // same filter.
            BeginWriteAttribute("hx-get", "\r\n               hx-get=\"", 2145, "\"", 2206, 4);
            WriteAttributeValue("", 2170, "/", 2170, 1, true);
            WriteAttributeValue("", 2171, Routes.Prefix, 2171, 14, false);
            WriteAttributeValue("", 2185, "/schedulers?filter=", 2185, 19, true);
#nullable restore
#line (27, 50)-(27, 51) 615 "/Views/Scheduler/Index.cshtml"
WriteAttributeValue("", 2204, f, 2204, 2, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral("\r\n               hx-target=\"#content\"\r\n               hx-push-url=\"true\"");
            // Seven parts: the first is the state class chosen by active, and the other six are
            // fixed styling classes, each written with a leading space separator.
            BeginWriteAttribute("class", "\r\n               class=\"", 2279, "\"", 2439, 7);
#nullable restore
#line (29, 32)-(29, 97) 615 "/Views/Scheduler/Index.cshtml"
// Active gives "bg-primary text-white"; inactive gives the muted grey text with a hover colour.
WriteAttributeValue("", 2303, active ? "bg-primary text-white" : "text-slate-500 hover:text-primary", 2303, 73, false);

#line default
#line hidden
#nullable disable
            WriteAttributeValue(" ", 2376, "px-2.5", 2377, 7, true);
            WriteAttributeValue(" ", 2383, "py-1", 2384, 5, true);
            WriteAttributeValue(" ", 2388, "text-xs", 2389, 8, true);
            WriteAttributeValue(" ", 2396, "font-semibold", 2397, 14, true);
            WriteAttributeValue(" ", 2410, "rounded-sm", 2411, 11, true);
            WriteAttributeValue(" ", 2421, "transition-colors", 2422, 18, true);
            EndWriteAttribute();
            WriteLiteral(">\r\n                ");
#nullable restore
#line (30, 17)-(30, 18) 100 "/Views/Scheduler/Index.cshtml"
          // The link label is the raw filter value written encoded, such as "disabled", with no
          // capitalisation applied here.
          Write(f);

#line default
#line hidden
#nullable disable
            WriteLiteral("\r\n            </a>\r\n");
#nullable restore
#line 32 "/Views/Scheduler/Index.cshtml"
    }

#line default
#line hidden
#nullable disable
            WriteLiteral("    </div>\r\n</div>\r\n\r\n");
            // Awaits the "_ScheduleTable" partial with the same model; the table rows and their
            // markup come entirely from that partial, and it renders below the filter bar.
            Write(await Html.PartialAsync("_ScheduleTable", Model));
            WriteLiteral("\r\n");
        }
    }
}
#pragma warning restore 1591
