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
    [global::Microsoft.AspNetCore.Razor.Hosting.RazorCompiledItemMetadataAttribute("Identifier", "/Views/System/_BackupUpload.cshtml")]
    [global::System.Runtime.CompilerServices.CreateNewOnMetadataUpdateAttribute]
    internal sealed class Views_System__BackupUpload : global::Microsoft.AspNetCore.Mvc.Razor.RazorPage<dynamic>
    {
        #pragma warning disable 1998
        public override async global::System.Threading.Tasks.Task ExecuteAsync()
        {
WriteLiteral("<div class=\"bg-white border border-slate-200 rounded-sm p-5\">\n    <div class=\"text-sm font-semibold text-slate-700 mb-3\">Upload Backup</div>\n\n    <!-- File picker (initial state) -->\n    <div id=\"upload-picker\">\n        <label class=\"flex flex-col items-center justify-center w-full h-32 border-2 border-dashed border-slate-300 rounded-sm cursor-pointer hover:border-indigo-400 hover:bg-indigo-50/30 transition-colors\">\n            <span class=\"material-symbols-outlined text-3xl text-slate-400 mb-1\">cloud_upload</span>\n            <span class=\"text-sm text-slate-500\">Click to select a <span class=\"font-mono font-semibold\">.smartbackup</span> file</span>\n            <input type=\"file\" accept=\".smartbackup\" class=\"hidden\" onchange=\"backupUpload.selectFile(this.files[0])\">\n        </label>\n    </div>\n\n    <!-- Progress (during upload) -->\n    <div id=\"upload-progress\" class=\"hidden\">\n        <div class=\"flex items-center justify-between mb-2\">\n            <div class=\"flex items-center gap-2\">\n                <span c");
WriteLiteral("lass=\"material-symbols-outlined text-[18px] text-indigo-600 animate-pulse\" id=\"upload-icon\">cloud_upload</span>\n                <span class=\"text-sm font-medium text-slate-700\" id=\"upload-filename\"></span>\n            </div>\n            <span class=\"text-xs font-mono text-slate-500\" id=\"upload-stats\"></span>\n        </div>\n        <div class=\"w-full bg-slate-200 rounded-full h-2 mb-3\">\n            <div id=\"upload-bar\" class=\"bg-indigo-600 h-2 rounded-full transition-all duration-300\" style=\"width: 0%\"></div>\n        </div>\n        <div class=\"flex items-center gap-2\">\n            <span class=\"text-xs text-slate-500\" id=\"upload-status\">Preparing...</span>\n            <button onclick=\"backupUpload.cancel()\" id=\"upload-cancel-btn\"\n                    class=\"ml-auto text-xs text-red-500 hover:text-red-700 font-semibold\">\n                Cancel\n            </button>\n        </div>\n    </div>\n\n    <!-- Result (after upload) -->\n    <div id=\"upload-result\" class=\"hidden\"></div>\n\n    <div class=\"flex items-center gap");
WriteLiteral("-2 mt-3\">\n        <button type=\"button\" onclick=\"document.getElementById('upload-panel').classList.add('hidden'); backupUpload.reset();\"\n                class=\"text-sm text-slate-500 hover:text-slate-700 px-3 py-1.5\">\n            Close\n        </button>\n    </div>\n</div>\n");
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
        public global::Microsoft.AspNetCore.Mvc.Rendering.IHtmlHelper<dynamic> Html { get; private set; } = default!;
    }
}
#pragma warning restore 1591
