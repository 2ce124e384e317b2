// Registers the views that come compiled (AspNetCoreGeneratedDocument) at their identifier paths,
// so that MVC finds them as it finds the views compiled from .cshtml files.
using Microsoft.AspNetCore.Razor.Hosting;
using AspNetCoreGeneratedDocument;

[assembly: RazorCompiledItem(typeof(Views_Table_Export), "mvc.1.0.view", "/Views/Table/Export.cshtml")]
[assembly: RazorCompiledItem(typeof(Views_Table_Import), "mvc.1.0.view", "/Views/Table/Import.cshtml")]
[assembly: RazorCompiledItem(typeof(Views_System__BackupUpload), "mvc.1.0.view", "/Views/System/_BackupUpload.cshtml")]
[assembly: RazorCompiledItem(typeof(Views_System__LogsTable), "mvc.1.0.view", "/Views/System/_LogsTable.cshtml")]
[assembly: RazorCompiledItem(typeof(Views_System__SpanTree), "mvc.1.0.view", "/Views/System/_SpanTree.cshtml")]
[assembly: RazorCompiledItem(typeof(Views_Scheduler_Index), "mvc.1.0.view", "/Views/Scheduler/Index.cshtml")]
[assembly: RazorCompiledItem(typeof(Views_Scheduler__ScheduleTable), "mvc.1.0.view", "/Views/Scheduler/_ScheduleTable.cshtml")]
[assembly: RazorCompiledItem(typeof(Views_Scheduler__DetailBody), "mvc.1.0.view", "/Views/Scheduler/_DetailBody.cshtml")]
[assembly: RazorCompiledItem(typeof(Views_Scheduler_History), "mvc.1.0.view", "/Views/Scheduler/History.cshtml")]
