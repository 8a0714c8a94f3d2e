// A stand-in for the COM export component, and for the runtime's part in its events. These machines
// have no COM, so `new ARExportExcel()` cannot reach the component: this plain class takes its place,
// keeps the sinks advised on its connection point and calls them as the component does on Export.
namespace ActiveReportsExcelExport
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public class ExportComponentStandIn : ARExportExcel, IConnectionPointContainer, IConnectionPoint, IDisposable
    {
        private readonly SortedDictionary<int, IExcelExportEvents> sinks = new SortedDictionary<int, IExcelExportEvents>();
        private int lastCookie;
        private IExcelExportEvents_Event provider;

        // Kept as given: writing the file is the component's work, which is not rebuilt here.
        public string FileName { get; set; }

        public void QueryInfo(short id, out object pValue) { throw new NotImplementedException(); }

        public void DoVerb(short verb) { throw new NotImplementedException(); }

        public void Export(object pagesColl)
        {
            Raise(sink => sink.ExportStart());
            int page = 0;
            foreach (object unused in (IEnumerable)pagesColl)
            {
                page++;
                Raise(sink => sink.ExportPageStart(page));
                Raise(sink => sink.ExportPageEnd(page));
            }
            Raise(sink => sink.ExportEnd());
        }

        private void Raise(Action<IExcelExportEvents> call)
        {
            foreach (IExcelExportEvents sink in new List<IExcelExportEvents>(sinks.Values))
            {
                call(sink);
            }
        }

        // The runtime's part: the provider named by the ComEventInterface attribute is created with
        // the component on first use, and every add and remove is handed on to it.
        private IExcelExportEvents_Event Provider()
        {
            if (provider == null)
            {
                var events = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(typeof(IExcelExportEvents_Event), typeof(ComEventInterfaceAttribute));
                provider = (IExcelExportEvents_Event)Activator.CreateInstance(events.EventProvider, this);
            }
            return provider;
        }

        public event IExcelExportEvents_ExportStartEventHandler ExportStart
        {
            add { Provider().ExportStart += value; }
            remove { Provider().ExportStart -= value; }
        }

        public event IExcelExportEvents_ExportEndEventHandler ExportEnd
        {
            add { Provider().ExportEnd += value; }
            remove { Provider().ExportEnd -= value; }
        }

        public event IExcelExportEvents_ExportPageStartEventHandler ExportPageStart
        {
            add { Provider().ExportPageStart += value; }
            remove { Provider().ExportPageStart -= value; }
        }

        public event IExcelExportEvents_ExportPageEndEventHandler ExportPageEnd
        {
            add { Provider().ExportPageEnd += value; }
            remove { Provider().ExportPageEnd -= value; }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ppCP = riid == typeof(IExcelExportEvents).GUID ? this : null;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (IExcelExportEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            sinks.Remove(dwCookie);
        }

        // As the runtime does when a component is released.
        public void Dispose()
        {
            (provider as IDisposable)?.Dispose();
            provider = null;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotImplementedException(); }

        public void GetConnectionInterface(out Guid pIID) { throw new NotImplementedException(); }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotImplementedException(); }

        public void EnumConnections(out IEnumConnections ppEnum) { throw new NotImplementedException(); }
    }
}
