#pragma warning disable 1591

namespace AspNetCoreGeneratedDocument
{
    #line default
    using System;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Mvc;
    using Microsoft.AspNetCore.Mvc.Rendering;
    using Microsoft.AspNetCore.Mvc.ViewFeatures;
    #nullable restore
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/System/_LogsTable.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_System__LogsTable : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<SmartData.Console.Models.LogsViewModel>
    {
        #pragma warning disable 1998
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
WriteLiteral("\r\n");
            
            #line 8 "/Views/System/_LogsTable.cshtml"
 if (Model.Logs.Count == 0)
{

            
            #line default
            #line hidden
WriteLiteral("    <div class=\"text-center py-16\">\r\n        <span class=\"material-symbols-outlined text-4xl text-slate-300 mb-3\">receipt_long</span>\r\n        <div class=\"font-semibold text-slate-600 mb-1\">No Logs</div>\r\n        <div class=\"text-sm text-slate-400\">No log entries match the current filters.</div>\r\n    </div>\r\n");
            
            #line 13 "/Views/System/_LogsTable.cshtml"
}
else
{

            
            #line default
            #line hidden
WriteLiteral("    <div class=\"bg-white border border-slate-200 rounded-sm overflow-hidden\">\r\n        <table class=\"w-full text-sm\">\r\n            <thead>\r\n                <tr class=\"border-b border-slate-200 bg-slate-50\">\r\n                    <th class=\"text-left px-4 py-2.5 text-[11px] text-slate-500 uppercase tracking-widest font-bold w-24\">Type</th>\r\n                    <th class=\"text-left px-4 py-2.5 text-[11px] text-slate-500 uppercase tracking-widest font-bold w-48\">Procedure</th>\r\n                    <th class=\"text-left px-4 py-2.5 text-[11px] text-slate-500 uppercase tracking-widest font-bold\">Message</th>\r\n                    <th class=\"text-right px-4 py-2.5 text-[11px] text-slate-500 uppercase tracking-widest font-bold w-44\">Timestamp</th>\r\n                </tr>\r\n            </thead>\r\n            <tbody>\r\n");
            
            #line 28 "/Views/System/_LogsTable.cshtml"
                 foreach (var log in Model.Logs)
                {
                    var badgeClass = log.Type switch
                    {
                        "error"   => "bg-red-50 text-red-700",
                        "warning" => "bg-amber-50 text-amber-700",
                        "info"    => "bg-indigo-50 text-indigo-700",
                        _         => "bg-slate-50 text-slate-700",
                    };

            
            #line default
            #line hidden
WriteLiteral("                    <tr class=\"border-b border-slate-100 hover:bg-slate-50 transition-colors\">\r\n                        <td class=\"px-4 py-2.5\">\r\n                            <span");
BeginWriteAttribute("class", " class=\"", 1798, "\"", 1885, 8);
WriteAttributeValue("", 1806, "inline-flex", 1806, 11, true);
WriteAttributeValue(" ", 1817, "items-center", 1818, 13, true);
WriteAttributeValue(" ", 1830, "text-xs", 1831, 8, true);
WriteAttributeValue(" ", 1838, "font-medium", 1839, 12, true);
WriteAttributeValue(" ", 1850, "px-2", 1851, 5, true);
WriteAttributeValue(" ", 1855, "py-0.5", 1856, 7, true);
WriteAttributeValue(" ", 1862, "rounded-sm", 1863, 11, true);
            
            #line 41 "/Views/System/_LogsTable.cshtml"
WriteAttributeValue(" ", 1873, badgeClass, 1874, 11, false);

#line default
#line hidden
EndWriteAttribute();
WriteLiteral(">");
            
            #line 41 "/Views/System/_LogsTable.cshtml"
                                                                Write(log.Type);

#line default
#line hidden
WriteLiteral("</span>\r\n                        </td>\r\n                        <td class=\"px-4 py-2.5 font-mono text-sm text-slate-600\">");
            
            #line 43 "/Views/System/_LogsTable.cshtml"
                                                                           Write(log.ProcedureName);

#line default
#line hidden
WriteLiteral("</td>\r\n                        <td class=\"px-4 py-2.5 text-slate-700\">");
            
            #line 44 "/Views/System/_LogsTable.cshtml"
                                           Write(log.Message);

#line default
#line hidden
WriteLiteral("</td>\r\n                        <td class=\"px-4 py-2.5 text-right text-slate-500 text-sm\">");
            
            #line 45 "/Views/System/_LogsTable.cshtml"
                                                            Write(log.CreatedAt.ToString("yyyy-MM-dd HH:mm:ss"));

#line default
#line hidden
WriteLiteral("</td>\r\n                    </tr>\r\n");
            
            #line 47 "/Views/System/_LogsTable.cshtml"
                }

#line default
#line hidden
WriteLiteral("            </tbody>\r\n        </table>\r\n    </div>\r\n");
            
            #line 51 "/Views/System/_LogsTable.cshtml"
}

#line default
#line hidden
        }
        #pragma warning restore 1998
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::SmartData.Console.ConsoleRoutes Routes { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.ViewFeatures.IModelExpressionProvider ModelExpressionProvider { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IUrlHelper Url { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.IViewComponentHelper Component { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IJsonHelper Json { get; private set; } = default!;
        [global::Microsoft.AspNetCore.Mvc.Razor.Internal.RazorInjectAttribute]
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<SmartData.Console.Models.LogsViewModel> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
