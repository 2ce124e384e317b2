#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line hidden
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Builder;
    using Microsoft.AspNetCore.Hosting;
    using Microsoft.AspNetCore.Http;
    using Microsoft.AspNetCore.Routing;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Localization;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.Razor;
    using Microsoft.AspNetCore.Mvc.Razor.TagHelpers;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    using Microsoft.AspNetCore.Mvc.ViewFeatures.Buffers;
    using Microsoft.AspNetCore;
    using Microsoft.Extensions.Configuration;
    using Microsoft.Extensions.DependencyInjection;
    using Microsoft.Extensions.Hosting;
    using Microsoft.Extensions.Logging;
    using SmartData.Server;
    using SmartData.Tasks;
    using Microsoft.AspNetCore.Html;
    using Microsoft.AspNetCore.Mvc.ModelBinding;
#nullable restore
using SmartData.Server.WebExtensions;

#line default
#line hidden
#nullable disable
#nullable restore
using SmartData.Contracts;

#line default
#line hidden
#nullable disable
#nullable restore
using SmartData.Server.Code;

#line default
#line hidden
#nullable disable
#nullable restore
using SmartData.Server.Logging;

#line default
#line hidden
#nullable disable
#nullable restore
using SmartData.Console.Models;

#line default
#line hidden
#nullable disable
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Scheduler/_ScheduleTable.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    #nullable restore
    internal sealed class Views_Scheduler__ScheduleTable : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<SmartData.Console.Models.SchedulerListViewModel>
    #nullable disable
    {
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_0 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("hx-target", new global::Microsoft.AspNetCore.Html.HtmlString("#schedule-table"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private static readonly global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute __tagHelperAttribute_1 = new global::Microsoft.AspNetCore.Razor.TagHelpers.TagHelperAttribute("hx-swap", new global::Microsoft.AspNetCore.Html.HtmlString("outerHTML"), global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperExecutionContext __tagHelperExecutionContext;
        private global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner __tagHelperRunner = new global::Microsoft.AspNetCore.Razor.Runtime.TagHelpers.TagHelperRunner();
        private string __tagHelperStringValueBuffer;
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
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper;
        private global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper;
        #pragma warning disable 1998
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            WriteLiteral("\r\n<div id=\"schedule-table\">\r\n");
#nullable restore
    if (!string.IsNullOrEmpty(Model.SuccessMessage))
    {

#line default
#line hidden
#nullable disable

            WriteLiteral("        <div class=\"bg-emerald-50 border border-emerald-200 text-emerald-700 px-4 py-2.5 rounded-sm text-sm mb-4 flex items-center gap-2\">\r\n            <span class=\"material-symbols-outlined text-[18px]\">check_circle</span>\r\n            ");
#nullable restore
       Write(Model.SuccessMessage);

#line default
#line hidden
#nullable disable

            WriteLiteral("\r\n        </div>\r\n");
#nullable restore
    }

#line default
#line hidden
#nullable disable

#nullable restore
    if (!string.IsNullOrEmpty(Model.ErrorMessage))
    {

#line default
#line hidden
#nullable disable

            WriteLiteral("        <div class=\"bg-red-50 border border-red-200 text-red-700 px-4 py-2.5 rounded-sm text-sm mb-4 flex items-center gap-2\">\r\n            <span class=\"material-symbols-outlined text-[18px]\">error</span>\r\n            ");
#nullable restore
       Write(Model.ErrorMessage);

#line default
#line hidden
#nullable disable

            WriteLiteral("\r\n        </div>\r\n");
#nullable restore
    }

#line default
#line hidden
#nullable disable

            WriteLiteral(@"
    <div class=""bg-surface-container-lowest border border-outline-variant/20 overflow-x-auto"">
        <table class=""w-full text-sm"">
            <thead>
                <tr class=""border-b border-slate-200"">
                    <th class=""px-3 py-2 text-left text-xs font-semibold uppercase tracking-wider text-slate-500"">Procedure</th>
                    <th class=""px-3 py-2 text-left text-xs font-semibold uppercase tracking-wider text-slate-500"">Schedule</th>
                    <th class=""px-3 py-2 text-left text-xs font-semibold uppercase tracking-wider text-slate-500"">Next Run</th>
                    <th class=""px-3 py-2 text-left text-xs font-semibold uppercase tracking-wider text-slate-500"">Last Run</th>
                    <th class=""px-3 py-2 text-left text-xs font-semibold uppercase tracking-wider text-slate-500"">Outcome</th>
                    <th class=""px-3 py-2 text-left text-xs font-semibold uppercase tracking-wider text-slate-500"">Enabled</th>
                </tr>
            </thead>
            <tbody>
");
#nullable restore
    if (Model.Schedules.Count == 0)
    {

#line default
#line hidden
#nullable disable

            WriteLiteral("                    <tr><td colspan=\"6\" class=\"px-3 py-6 text-center text-slate-400 text-sm\">No schedules match.</td></tr>\r\n");
#nullable restore
    }

    foreach (var s in Model.Schedules)
    {

#line default
#line hidden
#nullable disable

            WriteLiteral("                    <tr class=\"border-b border-slate-100 hover:bg-slate-50 transition-colors\">\r\n                        <td class=\"px-3 py-2\">\r\n                            <a");
            BeginWriteAttribute("href", " href=\"", 2239, "\"", 2278, 4);
            WriteAttributeValue("", 2246, "/", 2246, 1, true);
#nullable restore
WriteAttributeValue("", 2247, Routes.Prefix, 2247, 14, false);

#line default
#line hidden
#nullable disable
            WriteAttributeValue("", 2261, "/schedulers/", 2261, 12, true);
#nullable restore
WriteAttributeValue("", 2273, s.Id, 2273, 5, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            BeginWriteAttribute("hx-get", "\r\n                               hx-get=\"", 2279, "\"", 2352, 4);
            WriteAttributeValue("", 2320, "/", 2320, 1, true);
#nullable restore
WriteAttributeValue("", 2321, Routes.Prefix, 2321, 14, false);

#line default
#line hidden
#nullable disable
            WriteAttributeValue("", 2335, "/schedulers/", 2335, 12, true);
#nullable restore
WriteAttributeValue("", 2347, s.Id, 2347, 5, false);

#line default
#line hidden
#nullable disable
            EndWriteAttribute();
            WriteLiteral("\r\n                               hx-target=\"#content\"\r\n                               hx-push-url=\"true\"\r\n                               class=\"block mono text-xs font-semibold text-primary hover:underline\">");
            Write(s.ProcedureName);
            WriteLiteral("</a>\r\n                            <div class=\"mono text-[11px] text-slate-400 mt-0.5\">");
#nullable restore
            Write(s.Name);

#line default
#line hidden
#nullable disable
            WriteLiteral("</div>\r\n                        </td>\r\n                        <td class=\"px-3 py-2 text-xs text-slate-500\">");
#nullable restore
                                                         Write(s.FreqSummary);

#line default
#line hidden
#nullable disable
            WriteLiteral("</td>\r\n                        <td class=\"px-3 py-2 text-xs text-slate-500 mono\">");
#nullable restore
                                                                   Write(s.NextRunOn?.ToString("yyyy-MM-dd HH:mm") ?? "—");

#line default
#line hidden
#nullable disable
            WriteLiteral("</td>\r\n                        <td class=\"px-3 py-2 text-xs text-slate-400 mono\">");
#nullable restore
                                                                 Write(s.LastRunOn?.ToString("yyyy-MM-dd HH:mm") ?? "—");

#line default
#line hidden
#nullable disable
            WriteLiteral("</td>\r\n                        <td class=\"px-3 py-2 text-xs\">\r\n");
#nullable restore
                            var status = s.LastOutcome ?? "—";

#line default
#line hidden
#nullable disable
#nullable restore
                            var (bg, fg) = status switch
                            {
                                "Succeeded" => ("bg-emerald-50", "text-emerald-600"),
                                "Failed" => ("bg-red-50", "text-red-600"),
                                "Running" => ("bg-blue-50", "text-blue-600"),
                                "Claimed" => ("bg-slate-100", "text-slate-600"),
                                "Cancelled" => ("bg-amber-50", "text-amber-600"),
                                _ => ("", "text-slate-400"),
                            };

#line default
#line hidden
#nullable disable

            WriteLiteral("                            <span");
            BeginWriteAttribute("class", " class=\"", 3917, "\"", 3994, 8);
#nullable restore
WriteAttributeValue("", 3925, bg, 3925, 3, false);

#line default
#line hidden
#nullable disable
#nullable restore
WriteAttributeValue(" ", 3928, fg, 3929, 3, false);

#line default
#line hidden
#nullable disable
            WriteAttributeValue(" ", 3932, "inline-flex", 3933, 12, true);
            WriteAttributeValue(" ", 3944, "items-center", 3945, 13, true);
            WriteAttributeValue(" ", 3957, "px-2", 3958, 5, true);
            WriteAttributeValue(" ", 3962, "py-0.5", 3963, 7, true);
            WriteAttributeValue(" ", 3969, "rounded-sm", 3970, 11, true);
            WriteAttributeValue(" ", 3980, "font-semibold", 3981, 14, true);
            EndWriteAttribute();
            WriteLiteral(">");
#nullable restore
                                                                                Write(status);

#line default
#line hidden
#nullable disable
            WriteLiteral("</span>\r\n                        </td>\r\n                        <td class=\"px-3 py-2\">\r\n                            ");
            __tagHelperExecutionContext = __tagHelperScopeManager.Begin("form", global::Microsoft.AspNetCore.Razor.TagHelpers.TagMode.StartTagAndEndTag, "bd6899dec94c984fb6e24e8149fcfabd6390d6732fe20195e7ca4d85835af03614582", async() => {
                WriteLiteral("\r\n                                <input type=\"hidden\" name=\"enabled\"");
                BeginWriteAttribute("value", " value=\"", 4363, "\"", 4416, 1);
#nullable restore
WriteAttributeValue("", 4371, (!s.Enabled).ToString().ToLowerInvariant(), 4371, 45, false);

#line default
#line hidden
#nullable disable
                EndWriteAttribute();
                WriteLiteral(" />\r\n                                <button type=\"submit\"");
                BeginWriteAttribute("class", "\r\n                                        class=\"", 4475, "\"", 4706, 7);
#nullable restore
WriteAttributeValue("", 4524, s.Enabled ? "bg-emerald-50 text-emerald-600 hover:bg-emerald-100" : "bg-slate-100 text-slate-400 hover:bg-slate-200", 4524, 119, false);

#line default
#line hidden
#nullable disable
                WriteAttributeValue(" ", 4643, "text-xs", 4644, 8, true);
                WriteAttributeValue(" ", 4651, "font-semibold", 4652, 14, true);
                WriteAttributeValue(" ", 4665, "px-2", 4666, 5, true);
                WriteAttributeValue(" ", 4670, "py-0.5", 4671, 7, true);
                WriteAttributeValue(" ", 4677, "rounded-sm", 4678, 11, true);
                WriteAttributeValue(" ", 4688, "transition-colors", 4689, 18, true);
                EndWriteAttribute();
                WriteLiteral(">\r\n                                    ");
#nullable restore
                Write(s.Enabled ? "On" : "Off");

#line default
#line hidden
#nullable disable
                WriteLiteral("\r\n                                </button>\r\n                            ");
            }
            );
            __Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.FormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_FormTagHelper);
            __Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper = CreateTagHelper<global::Microsoft.AspNetCore.Mvc.TagHelpers.RenderAtEndOfFormTagHelper>();
            __tagHelperExecutionContext.Add(__Microsoft_AspNetCore_Mvc_TagHelpers_RenderAtEndOfFormTagHelper);
            BeginAddHtmlAttributeValues(__tagHelperExecutionContext, "hx-post", 5, global::Microsoft.AspNetCore.Razor.TagHelpers.HtmlAttributeValueStyle.DoubleQuotes);
            AddHtmlAttributeValue("", 4135, "/", 4135, 1, true);
#nullable restore
AddHtmlAttributeValue("", 4136, Routes.Prefix, 4136, 14, false);

#line default
#line hidden
#nullable disable
            AddHtmlAttributeValue("", 4150, "/schedulers/", 4150, 12, true);
#nullable restore
AddHtmlAttributeValue("", 4162, s.Id, 4162, 5, false);

#line default
#line hidden
#nullable disable
            AddHtmlAttributeValue("", 4167, "/toggle", 4167, 7, true);
            EndAddHtmlAttributeValues(__tagHelperExecutionContext);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_0);
            __tagHelperExecutionContext.AddHtmlAttribute(__tagHelperAttribute_1);
            await __tagHelperRunner.RunAsync(__tagHelperExecutionContext);
            if (!__tagHelperExecutionContext.Output.IsContentModified)
            {
                await __tagHelperExecutionContext.SetOutputContentAsync();
            }
            Write(__tagHelperExecutionContext.Output);
            __tagHelperExecutionContext = __tagHelperScopeManager.End();
            WriteLiteral(@"
                        </td>
                    </tr>
");
#nullable restore
    }

#line default
#line hidden
#nullable disable

            WriteLiteral("            </tbody>\r\n        </table>\r\n    </div>\r\n</div>\r\n");
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::SmartData.Console.ConsoleRoutes Routes { get; private set; } = default;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<SmartData.Console.Models.SchedulerListViewModel> Html { get; private set; } = default;
    }
}
#pragma warning restore 1591
