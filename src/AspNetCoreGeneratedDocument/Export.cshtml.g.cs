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
    #line (1,2)-(7,1) "/workspace/src/SmartData/SmartData.Console/Views/Table/Export.cshtml"

using SmartData.Console.Models;

    #line default
    #line hidden

    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/Table/Export.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    #nullable restore
    internal sealed class Views_Table_Export : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<SmartData.Console.Models.ExportViewModel>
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
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<SmartData.Console.Models.ExportViewModel> Html { get; private set; } = default!;
        #pragma warning disable 1998
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
            Write(await Html.PartialAsync("_Breadcrumbs", (Model.Db, Model.Table)));
            WriteLiteral("\r\n");
            Write(await Html.PartialAsync("_Tabs", (Model.Db, Model.Table, "export")));
            WriteLiteral("\r\n\r\n<p class=\"text-slate-500 text-sm mb-4\">\r\n    Export all rows from <strong>");
            Write(Model.Table);
            WriteLiteral("</strong> as a JSON file.\r\n</p>\r\n\r\n<a");
            BeginWriteAttribute("href", " href=\"", 286, "\"", 357, 7);
            WriteAttributeValue("", 293, "/", 293, 1, true);
            WriteAttributeValue("", 294, Routes.Prefix, 294, 14, false);
            WriteAttributeValue("", 308, "/db/", 308, 4, true);
            WriteAttributeValue("", 312, Model.Db, 312, 9, false);
            WriteAttributeValue("", 321, "/tables/", 321, 8, true);
            WriteAttributeValue("", 329, Model.Table, 329, 12, false);
            WriteAttributeValue("", 341, "/export/download", 341, 16, true);
            EndWriteAttribute();
            WriteLiteral(@" download
   class=""bg-indigo-600 text-white px-5 py-2 text-sm font-bold rounded-sm shadow-sm inline-flex items-center gap-1 hover:bg-indigo-700 transition-all no-underline"">
    <span class=""material-symbols-outlined text-[18px] mr-2"">download</span>
    Download ");
            Write(Model.Table);
            WriteLiteral(".json\r\n</a>\r\n");
        }
    }
}
#pragma warning restore 1591
