/*
 * Hooks handlers to an ExportComponentStandIn through ARExportExcel and records what they hear in
 * the heard list, which starts empty in every test because xUnit makes a new class instance per
 * test.
 */
using System.Collections.Generic;
using ActiveReportsExcelExport;
using Xunit;

public class ExportEventsTests
{
    private readonly List<string> heard = new List<string>();

    [Fact]
    public void ExportRaisesEveryEventInOrder()
    {
        ARExportExcel exporter = new ExportComponentStandIn();
        exporter.ExportStart += () => heard.Add("start");
        exporter.ExportPageStart += page => heard.Add("page " + page + " start");
        exporter.ExportPageEnd += page => heard.Add("page " + page + " end");
        exporter.ExportEnd += () => heard.Add("end");

        // Export numbers pages by counting the enumerated items, so these two strings give pages 1
        // and 2 and their values never matter.
        exporter.Export(new[] { "Cover", "Totals" });

        Assert.Equal(new[] { "start", "page 1 start", "page 1 end", "page 2 start", "page 2 end", "end" }, heard);
    }

    [Fact]
    public void RemoveTakesOffOneSinkOfTheMatchingHandler()
    {
        ARExportExcel exporter = new ExportComponentStandIn();
        IExcelExportEvents_ExportStartEventHandler first = () => heard.Add("first");
        IExcelExportEvents_ExportStartEventHandler second = () => heard.Add("second");
        IExcelExportEvents_ExportEndEventHandler neverAdded = () => heard.Add("never");
        exporter.ExportStart += first;
        exporter.ExportStart += second;
        // Adding second twice advises two sinks, so it is heard twice.
        exporter.ExportStart += second;

        exporter.ExportStart -= first;
        // Removing a handler that was never added changes nothing and throws nothing.
        exporter.ExportEnd -= neverAdded;
        exporter.Export(new string[0]);
        Assert.Equal(new[] { "second", "second" }, heard);

        heard.Clear();
        // One removal takes off only one of second's two sinks.
        exporter.ExportStart -= second;
        exporter.Export(new string[0]);
        Assert.Equal(new[] { "second" }, heard);
    }

    [Fact]
    public void DisposeDisconnectsEveryHandler()
    {
        var component = new ExportComponentStandIn();
        ARExportExcel exporter = component;
        exporter.ExportStart += () => heard.Add("start");
        exporter.ExportPageEnd += page => heard.Add("page end");

        component.Dispose();
        exporter.Export(new[] { "Cover" });

        Assert.Empty(heard);
    }
}
