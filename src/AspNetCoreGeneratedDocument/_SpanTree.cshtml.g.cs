#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Threading.Tasks;
    using global::Microsoft.AspNetCore.Builder;
    using global::Microsoft.AspNetCore.Hosting;
    using global::Microsoft.AspNetCore.Http;
    using global::Microsoft.AspNetCore.Mvc.Rendering;
    using global::Microsoft.AspNetCore.Routing;
    using global::Microsoft.Extensions.Configuration;
    using global::Microsoft.Extensions.DependencyInjection;
    using global::Microsoft.Extensions.Hosting;
    using global::Microsoft.Extensions.Logging;
    #line (1,2)-(13,1) "/workspace/src/SmartData/SmartData.Console/Views/System/_SpanTree.cshtml"

using System.Text.Json;
using SmartData.Contracts;

    #line default
    #line hidden

    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/System/_SpanTree.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    #nullable restore
    internal sealed class Views_System__SpanTree : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<(SmartData.Contracts.SpanItem Span, Dictionary<string, List<SmartData.Contracts.SpanItem>> ChildMap, double TotalDuration, int Depth)>
    #nullable disable
    {
        #line hidden
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::SmartData.Console.ConsoleRoutes Routes { get; private set; } = default!;
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        [Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<(SmartData.Contracts.SpanItem Span, Dictionary<string, List<SmartData.Contracts.SpanItem>> ChildMap, double TotalDuration, int Depth)> Html { get; private set; } = default!;
        #pragma warning disable 1998
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            #line (15,2)-(27,2) "/workspace/src/SmartData/SmartData.Console/Views/System/_SpanTree.cshtml"

    var span = Model.Span;
    var childMap = Model.ChildMap;
    var totalDuration = Model.TotalDuration;
    var depth = Model.Depth;
    var hasError = !string.IsNullOrEmpty(span.ErrorMessage);
    var children = childMap.TryGetValue(span.SpanId, out var list) ? list : new List<SpanItem>();
    var barWidth = totalDuration > 0 ? span.DurationMs / totalDuration * 100 : 0;
    var paddingLeft = 16 + depth * 24;
    var detailId = $"span-{span.SpanId}";

    var hasTags = !string.IsNullOrEmpty(span.Tags);
    var hasAttributes = !string.IsNullOrEmpty(span.Attributes);
    var hasDetail = hasTags || hasAttributes || hasError;

    #line default
    #line hidden
            WriteLiteral("\r\n<div");
            BeginWriteAttribute("class", " class=\"", 813, "\"", 893, 3);
            WriteAttributeValue("", 821, (hasError ? "border-l-2 border-red-400" : ""), 821, 46, false);
            WriteAttributeValue(" ", 867, "border-b", 868, 9, true);
            WriteAttributeValue(" ", 876, "border-slate-100", 877, 17, true);
            EndWriteAttribute();
            WriteLiteral(">\r\n    <div");
            BeginWriteAttribute("class", " class=\"", 905, "\"", 1021, 8);
            WriteAttributeValue("", 913, "hover:bg-slate-50", 913, 17, true);
            WriteAttributeValue(" ", 930, "transition-colors", 931, 18, true);
            WriteAttributeValue(" ", 948, "flex", 949, 5, true);
            WriteAttributeValue(" ", 953, "items-center", 954, 13, true);
            WriteAttributeValue(" ", 966, "gap-3", 967, 6, true);
            WriteAttributeValue(" ", 972, "py-2.5", 973, 7, true);
            WriteAttributeValue(" ", 979, "pr-4", 980, 5, true);
            WriteAttributeValue(" ", 984, (hasDetail ? "cursor-pointer" : ""), 985, 36, false);
            EndWriteAttribute();
            BeginWriteAttribute("style", "\r\n         style=\"", 1022, "\"", 1070, 3);
            WriteAttributeValue("", 1040, "padding-left:", 1040, 13, true);
            WriteAttributeValue(" ", 1053, paddingLeft, 1054, 14, false);
            WriteAttributeValue("", 1068, "px", 1068, 2, true);
            EndWriteAttribute();
            WriteLiteral("\r\n         ");
            if (hasDetail)
            {
                WriteLiteral("onclick=\"document.getElementById('");
                Write(detailId);
                WriteLiteral("').classList.toggle('hidden')\"");
            }
            WriteLiteral(">\r\n");
            if (children.Count > 0)
            {
                WriteLiteral("            <span class=\"material-symbols-outlined text-[14px] text-slate-400\">subdirectory_arrow_right</span>\r\n");
            }
            else
            {
                WriteLiteral("            <span class=\"w-[14px]\"></span>\r\n");
            }
            WriteLiteral(@"        <div class=""flex-1 min-w-0"">
            <div class=""flex items-center gap-2"">
                <span");
            BeginWriteAttribute("class", " class=\"", 1549, "\"", 1634, 3);
            WriteAttributeValue("", 1557, "font-mono", 1557, 9, true);
            WriteAttributeValue(" ", 1566, "text-sm", 1567, 8, true);
            WriteAttributeValue(" ", 1574, (hasError ? "text-red-600 font-medium" : "text-slate-800"), 1575, 59, false);
            EndWriteAttribute();
            WriteLiteral(">");
            Write(span.Name);
            WriteLiteral("</span>\r\n                <span class=\"text-xs text-slate-400\">");
            Write(span.Status);
            WriteLiteral("</span>\r\n");
            if (hasDetail)
            {
                WriteLiteral("                    <span class=\"material-symbols-outlined text-[14px] text-slate-300\">info</span>\r\n");
            }
            WriteLiteral("            </div>\r\n            <!-- Duration bar -->\r\n            <div class=\"w-full bg-slate-100 rounded-sm h-1.5 mt-1\">\r\n                <div");
            BeginWriteAttribute("class", " class=\"", 2044, "\"", 2113, 3);
            WriteAttributeValue("", 2052, (hasError ? "bg-red-400" : "bg-indigo-400"), 2052, 44, false);
            WriteAttributeValue(" ", 2096, "h-1.5", 2097, 6, true);
            WriteAttributeValue(" ", 2102, "rounded-sm", 2103, 11, true);
            EndWriteAttribute();
            BeginWriteAttribute("style", " style=\"", 2114, "\"", 2155, 3);
            WriteAttributeValue("", 2122, "width:", 2122, 6, true);
            WriteAttributeValue(" ", 2128, barWidth.ToString("0.#"), 2129, 25, false);
            WriteAttributeValue("", 2154, "%", 2154, 1, true);
            EndWriteAttribute();
            WriteLiteral(@"></div>
            </div>
        </div>
        <span class=""font-mono text-xs text-slate-500 whitespace-nowrap"">");
            Write(span.DurationMs.ToString("0.#"));
            WriteLiteral(" ms</span>\r\n    </div>\r\n\r\n");
#nullable restore
#line (92,5)-(141,5) "/workspace/src/SmartData/SmartData.Console/Views/System/_SpanTree.cshtml"
     if (hasDetail)
    {

#line default
#line hidden
            WriteLiteral("        <div");
            BeginWriteAttribute("id", " id=\"", 2372, "\"", 2386, 1);
            WriteAttributeValue("", 2377, detailId, 2377, 9, false);
            EndWriteAttribute();
            WriteLiteral(" class=\"hidden bg-slate-50 border-t border-slate-100 py-3 pr-4\"");
            BeginWriteAttribute("style", " style=\"", 2450, "\"", 2493, 3);
            WriteAttributeValue("", 2458, "padding-left:", 2458, 13, true);
            WriteAttributeValue(" ", 2471, (paddingLeft + 30), 2472, 19, false);
            WriteAttributeValue("", 2491, "px", 2491, 2, true);
            EndWriteAttribute();
            WriteLiteral(">\r\n");
            if (hasTags)
            {
                WriteLiteral("                <div class=\"mb-2\">\r\n                    <div class=\"text-[10px] text-slate-400 uppercase tracking-widest font-bold mb-1\">Tags</div>\r\n                    <div class=\"flex flex-wrap gap-1\">\r\n");
                foreach (var tag in span.Tags.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
                {
                    WriteLiteral("                            <span class=\"inline-flex items-center bg-indigo-50 text-indigo-700 text-xs font-mono px-2 py-0.5 rounded-sm\">");
                    Write(tag);
                    WriteLiteral("</span>\r\n");
                }
                WriteLiteral("                    </div>\r\n                </div>\r\n");
            }
            if (hasAttributes)
            {
                var attrs = new Dictionary<string, string>();
                try
                {
                    var parsed = JsonSerializer.Deserialize<Dictionary<string, JsonElement>>(span.Attributes);
                    if (parsed != null)
                    {
                        foreach (var kvp in parsed)
                            attrs[kvp.Key] = kvp.Value.ToString();
                    }
                }
                catch
                {
                }
                WriteLiteral("                <div class=\"mb-2\">\r\n                    <div class=\"text-[10px] text-slate-400 uppercase tracking-widest font-bold mb-1\">Attributes</div>\r\n");
                if (attrs.Count > 0)
                {
                    WriteLiteral("                        <div class=\"bg-white border border-slate-200 rounded-sm overflow-hidden\">\r\n                            <table class=\"w-full text-xs\">\r\n");
                    foreach (var kvp in attrs)
                    {
                        WriteLiteral("                                    <tr class=\"border-b border-slate-100 last:border-0\">\r\n                                        <td class=\"px-2 py-1.5 font-mono font-medium text-slate-500 whitespace-nowrap align-top w-40\">");
                        Write(kvp.Key);
                        WriteLiteral("</td>\r\n                                        <td class=\"px-2 py-1.5 font-mono text-slate-700\"><pre class=\"whitespace-pre-wrap break-all m-0\">");
                        Write(kvp.Value);
                        WriteLiteral("</pre></td>\r\n                                    </tr>\r\n");
                    }
                    WriteLiteral("                            </table>\r\n                        </div>\r\n");
                }
                else
                {
                    WriteLiteral("                        <pre class=\"text-xs text-slate-600 font-mono bg-white border border-slate-200 rounded-sm p-2 overflow-x-auto\">");
                    Write(span.Attributes);
                    WriteLiteral("</pre>\r\n");
                }
                WriteLiteral("                </div>\r\n");
            }
            if (hasError)
            {
                WriteLiteral("                <div>\r\n                    <div class=\"text-[10px] text-red-400 uppercase tracking-widest font-bold mb-1\">Error</div>\r\n                    <div class=\"text-xs text-red-600 font-mono font-medium\">");
                Write(span.ErrorType);
                WriteLiteral("</div>\r\n                    <div class=\"text-xs text-red-500 mt-0.5\">");
                Write(span.ErrorMessage);
                WriteLiteral("</div>\r\n                </div>\r\n");
            }
            WriteLiteral("        </div>\r\n");
    }
            WriteLiteral("</div>\r\n\r\n");
            foreach (var child in children)
            {
                Write(await Html.PartialAsync("_SpanTree", (child, childMap, totalDuration, depth + 1)));
            }
        }
    }
}
#pragma warning restore 1591
