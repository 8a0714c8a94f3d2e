// Exports the page names given on the command line, printing a line for each export event.
using System;
using ActiveReportsExcelExport;

static class Program
{
    static void Main(string[] args)
    {
        using (var component = new ExportComponentStandIn())
        {
            ARExportExcel exporter = component;
            exporter.ExportStart += () => Console.WriteLine("Export started");
            exporter.ExportPageStart += page => Console.WriteLine("Page " + page + " started");
            exporter.ExportPageEnd += page => Console.WriteLine("Page " + page + " ended");
            exporter.ExportEnd += () => Console.WriteLine("Export ended");
            exporter.Export(args);
        }
    }
}
