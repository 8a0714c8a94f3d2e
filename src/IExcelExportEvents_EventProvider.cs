namespace ActiveReportsExcelExport {
    using System;
    
    
    internal sealed partial class IExcelExportEvents_EventProvider {
        
        event IExcelExportEvents_ExportStartEventHandler IExcelExportEvents_Event.ExportStart {
            add {
                this.add_ExportStart(value);
            }
            remove {
                this.remove_ExportStart(value);
            }
        }
        
        event IExcelExportEvents_ExportEndEventHandler IExcelExportEvents_Event.ExportEnd {
            add {
                this.add_ExportEnd(value);
            }
            remove {
                this.remove_ExportEnd(value);
            }
        }
        
        event IExcelExportEvents_ExportPageStartEventHandler IExcelExportEvents_Event.ExportPageStart {
            add {
                this.add_ExportPageStart(value);
            }
            remove {
                this.remove_ExportPageStart(value);
            }
        }
        
        event IExcelExportEvents_ExportPageEndEventHandler IExcelExportEvents_Event.ExportPageEnd {
            add {
                this.add_ExportPageEnd(value);
            }
            remove {
                this.remove_ExportPageEnd(value);
            }
        }
        
        /// <summary>
        /// Closes every sink still listed and releases the connection point, under the same lock
        /// as add and remove. Like a finalizer it lets no exception out.
        /// </summary>
        public void Finalize() {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint != null)) {
                    // The count is read once; the guard below is needed because a do-while would
                    // read index 0 of an empty list.
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            IExcelExportEvents_SinkHelper helper = ((IExcelExportEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    // Once this is cleared, the null check above makes any later call do nothing.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            catch (System.Exception ) {
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
    }
}
