/*
 * Declares the .NET bindings for a COM export component: class wrappers and interfaces whose
 * extern members the runtime forwards to the underlying COM object. The event provider connects
 * COM events to .NET delegates. On the first subscription it finds the connection point for the
 * events interface. Each added handler gets its own sink helper, which is registered with Advise
 * and keeps the returned cookie. Removing the last sink unadvises it, releases the connection
 * point and clears the list, so the next subscription starts again from Init.
 */
namespace ActiveReportsExcelExport {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// COM calls into each sink through the IExcelExportEvents callbacks. The provider sets exactly
    /// one delegate field per instance, so an instance forwards only the callback that matches that
    /// field. Its other callbacks find null and return without doing anything.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class IExcelExportEvents_SinkHelper : IExcelExportEvents {
        
        /// <summary>
        /// Set only by add_ExportStart, and compared with Equals in remove_ExportStart to find the
        /// sink to drop.
        /// </summary>
        public IExcelExportEvents_ExportStartEventHandler m_ExportStartDelegate;
        
        public IExcelExportEvents_ExportEndEventHandler m_ExportEndDelegate;
        
        public IExcelExportEvents_ExportPageStartEventHandler m_ExportPageStartDelegate;
        
        public IExcelExportEvents_ExportPageEndEventHandler m_ExportPageEndDelegate;
        
        /// <summary>
        /// Holds the cookie that Advise returns. remove_ methods pass it to Unadvise, and it stays
        /// 0 until the provider has advised this sink.
        /// </summary>
        public int m_dwCookie;
        
        public void ExportStart() {
            // The field is read once into a local, so the null check and the invoke use the same
            // delegate even if the field is reassigned in between.
            IExcelExportEvents_ExportStartEventHandler handler = this.m_ExportStartDelegate;
            if ((handler != null)) {
                handler.Invoke();
            }
        }
        
        public void ExportEnd() {
            IExcelExportEvents_ExportEndEventHandler handler = this.m_ExportEndDelegate;
            if ((handler != null)) {
                handler.Invoke();
            }
        }
        
        /// <summary>
        /// The page number from the COM caller reaches the handler unchanged; the value is not
        /// checked here.
        /// </summary>
        public void ExportPageStart(int page) {
            IExcelExportEvents_ExportPageStartEventHandler handler = this.m_ExportPageStartDelegate;
            if ((handler != null)) {
                handler.Invoke(page);
            }
        }
        
        public void ExportPageEnd(int page) {
            IExcelExportEvents_ExportPageEndEventHandler handler = this.m_ExportPageEndDelegate;
            if ((handler != null)) {
                handler.Invoke(page);
            }
        }
        
        /// <summary>
        /// Because the constructor is internal, only this assembly creates sinks. The provider
        /// fills in the cookie and a single delegate after construction.
        /// </summary>
        internal IExcelExportEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ExportStartDelegate = null;
            this.m_ExportEndDelegate = null;
            this.m_ExportPageStartDelegate = null;
            this.m_ExportPageEndDelegate = null;
        }
    }
    
    internal sealed partial class IExcelExportEvents_EventProvider : IExcelExportEvents_Event, IDisposable {
        
        /// <summary>
        /// Cast from the constructor argument, so an object without IConnectionPointContainer fails
        /// there. Init is the only code that reads it.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink per successful add_ call across all four events. It is null before the
        /// first add and after the last removal, and remove_ methods treat null as "nothing to
        /// remove".
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null means not connected; every add_ method uses that as its cue to call Init first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Runs under the lock held by an add_ method. It looks up the connection point by the
        /// events interface GUID and starts an empty sink list, so a reconnect never sees stale
        /// sinks.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint connectionPoint = null;
            // This GUID must match the source interface that the COM object exposes, or no
            // connection point is found.
            System.Guid eventsGuid = new System.Guid("{348d8e9e-ebc3-11d3-8077-00c04fa372bc}");
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
            this.m_ConnectionPoint = connectionPoint;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        public void add_ExportStart(IExcelExportEvents_ExportStartEventHandler handler) {
            // Locking on this serializes add and remove for all four events, since they share one
            // connection point and one sink list.
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IExcelExportEvents_SinkHelper helper = new IExcelExportEvents_SinkHelper();
                int cookie = 0;
                // Advise comes before the sink is stored. If Advise throws, the sink is never
                // added to the list.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the ExportStart field is set, so this sink ignores the other three
                // callbacks.
                helper.m_ExportStartDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Finds the first sink whose ExportStart delegate Equals the handler and removes only that
        /// one. A handler added twice therefore needs two removals. An unknown handler or a null
        /// list leaves everything unchanged.
        /// </summary>
        public void remove_ExportStart(IExcelExportEvents_ExportStartEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            IExcelExportEvents_SinkHelper helper = ((IExcelExportEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            // Delegate Equals compares target and method. A new delegate built
                            // from the same instance method therefore matches the one that was
                            // added.
                            if (((helper.m_ExportStartDelegate != null) 
                                        && (helper.m_ExportStartDelegate.Equals(handler) != false))) {
                                // RemoveAt shifts later entries down, so the loop breaks right
                                // away rather than continuing with stale indices.
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // count is the size before removal, so a value of 1 or less means
                                // the list is now empty. Example: one sink gives count 1, so after
                                // Unadvise the connection point is released and both fields are
                                // nulled. With two sinks, count is 2 and the connection stays
                                // open.
                                if ((count <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same pattern as add_ExportStart, but the new sink holds only the ExportEnd delegate.
        /// </summary>
        public void add_ExportEnd(IExcelExportEvents_ExportEndEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IExcelExportEvents_SinkHelper helper = new IExcelExportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ExportEndDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches on the ExportEnd field alone. A sink created for another event is never removed
        /// here, even if it wraps an equal delegate.
        /// </summary>
        public void remove_ExportEnd(IExcelExportEvents_ExportEndEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            IExcelExportEvents_SinkHelper helper = ((IExcelExportEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_ExportEndDelegate != null) 
                                        && (helper.m_ExportEndDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // The list is empty now, so the next add_ of any event calls Init
                                // again.
                                if ((count <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Each subscription gets its own sink and its own Advise. Three handlers mean three
        /// cookies on one connection point.
        /// </summary>
        public void add_ExportPageStart(IExcelExportEvents_ExportPageStartEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IExcelExportEvents_SinkHelper helper = new IExcelExportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ExportPageStartDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search as remove_ExportStart, but on the ExportPageStart field; at most one sink is
        /// removed per call.
        /// </summary>
        public void remove_ExportPageStart(IExcelExportEvents_ExportPageStartEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            IExcelExportEvents_SinkHelper helper = ((IExcelExportEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_ExportPageStartDelegate != null) 
                                        && (helper.m_ExportPageStartDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                // Emptying the list through this event also drops the connection
                                // used by the other three events, which is correct because none of
                                // them have sinks left.
                                if ((count <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same pattern as add_ExportStart, but for ExportPageEnd; the sink stores the delegate
        /// only after Advise succeeds.
        /// </summary>
        public void add_ExportPageEnd(IExcelExportEvents_ExportPageEndEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_ConnectionPoint == null)) {
                    this.Init();
                }
                IExcelExportEvents_SinkHelper helper = new IExcelExportEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_ExportPageEndDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same search as remove_ExportStart, but on the ExportPageEnd field.
        /// </summary>
        public void remove_ExportPageEnd(IExcelExportEvents_ExportPageEndEventHandler handler) {
            System.Threading.Monitor.Enter(this);
            try {
                if ((this.m_aEventSinkHelpers != null)) {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if ((0 < count)) {
                        do  {
                            IExcelExportEvents_SinkHelper helper = ((IExcelExportEvents_SinkHelper)(this.m_aEventSinkHelpers[index]));
                            if (((helper.m_ExportPageEndDelegate != null) 
                                        && (helper.m_ExportPageEndDelegate.Equals(handler) != false))) {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if ((count <= 1)) {
                                    System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                break;
                            }
                            index = (index + 1);
                        }
                        while ((index < count));
                    }
                }
            }
            finally {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Only stores the container. No connection point is looked up until the first add_ call.
        /// </summary>
        public IExcelExportEvents_EventProvider(object connectionPointContainer) {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)(connectionPointContainer));
        }
        
        /// <summary>
        /// Calls Finalize directly, then SuppressFinalize stops the garbage collector from running
        /// it a second time.
        /// </summary>
        public void Dispose() {
            this.Finalize();
            System.GC.SuppressFinalize(this);
        }
    }
    
    /// <summary>
    /// The runtime activates this class by its CLSID. ComSourceInterfaces names IExcelExportEvents
    /// as the events source, and DefaultMember makes FileName the default member, matching its
    /// DispId 0.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(2)))]
    [ComSourceInterfaces("ActiveReportsExcelExport.IExcelExportEvents\0\0")]
    [DefaultMember("FileName")]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("A31CC8EE-A0BE-11D2-ACA7-00C04FA372BC")]
    public class ARExportExcelClass : IExcelExport, ARExportExcel, IExcelExportEvents_Event {
        
        /// <summary>
        /// DispIds are the dispatch numbers that late-bound callers use. The value comes back as a
        /// VARIANT in pValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(0x40)))]
        [DispId(1)]
        public virtual extern void QueryInfo([In()] short id, [MarshalAs(UnmanagedType.Struct)] out object pValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [TypeLibFunc(((short)(0x40)))]
        public virtual extern void DoVerb([In()] short verb);
        
        /// <summary>
        /// pagesColl is marshaled as a plain IUnknown, so no interface type is checked on the .NET
        /// side before the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Export([In()] [MarshalAs(UnmanagedType.IUnknown)] object pagesColl);
        
        /// <summary>
        /// DispId 0 is the COM default-value dispatch ID. Get and set both marshal the string as a
        /// BSTR.
        /// </summary>
        [DispId(0)]
        public virtual extern string FileName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// The events are extern and are declared through IExcelExportEvents_Event, the interface
        /// that the provider above also implements.
        /// </summary>
        public virtual extern event IExcelExportEvents_ExportStartEventHandler ExportStart;
        
        public virtual extern event IExcelExportEvents_ExportEndEventHandler ExportEnd;
        
        public virtual extern event IExcelExportEvents_ExportPageStartEventHandler ExportPageStart;
        
        public virtual extern event IExcelExportEvents_ExportPageEndEventHandler ExportPageEnd;
    }
    
    /// <summary>
    /// The Cell, Rows and Columns accessors return interface wrappers for objects owned by the COM
    /// side.
    /// </summary>
    [ComImport()]
    [Guid("A31CC8F4-A0BE-11D2-ACA7-00C04FA372BC")]
    [ClassInterface(ClassInterfaceType.None)]
    public class DDSheetClass : IDDSheet, DDSheet {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DDCell Cell([In()] int row, [In()] int col);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DDRow Rows([In()] int row);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DDColumn Columns([In()] int col);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Clear();
        
        /// <summary>
        /// Position arguments are 16-bit shorts, so values above 32767 cannot be passed. Parameters
        /// marked Optional may be omitted by callers that support optional parameters. Color is a
        /// uint aliased to stdole.OLE_COLOR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddLine([In()] short colL, [In()] short dxL, [In()] short rwT, [In()] short dyT, [In()] short colR, [In()] short dxR, [In()] short rwB, [In()] short dyB, [In()] SBLineDirection iQu, [Optional()] [In()] int Weight, [Optional()] [In()] int Style, [Optional()] [In()] [ComAliasName("stdole.OLE_COLOR")] uint Color, [Optional()] [In()] bool fAuto, [Optional()] [In()] SBFloatingMoveType MoveType, [Optional()] [In()] int StartAHStyle, [Optional()] [In()] int StartAHWidth, [Optional()] [In()] int StartAHLength, [Optional()] [In()] int EndAHStyle, [Optional()] [In()] int EndAHWidth, [Optional()] [In()] int EndAHLength);
        
        /// <summary>
        /// The picture crosses as a stdole.StdPicture interface. The object-typed options are
        /// marshaled as VARIANTs, and the colors are OLE_COLOR values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPicture([In()] [MarshalAs(UnmanagedType.Interface)] stdole.StdPicture pic, [In()] short colL, [In()] short dxL, [In()] short rwT, [In()] short dyT, [In()] short colR, [In()] short dxR, [In()] short rwB, [In()] short dyB, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object BorderLineWeight, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object BorderLineStyle, [Optional()] [In()] [ComAliasName("stdole.OLE_COLOR")] uint BorderColor, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object FillBackground, [Optional()] [In()] [ComAliasName("stdole.OLE_COLOR")] uint BackColor, [Optional()] [In()] SBFloatingMoveType MoveType);
        
        /// <summary>
        /// Takes a column and a row range as shorts; the page-break rules themselves live in the
        /// COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddVerticalPageBreak([In()] short col, [In()] short rowstart, [In()] short rowend);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddHorizontalPageBreak([In()] short row, [In()] short columnstart, [In()] short columnend);
    }
    
    /// <summary>
    /// Exposes the sheets collection, with Item as its default member.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(2)))]
    [Guid("A31CC8F8-A0BE-11D2-ACA7-00C04FA372BC")]
    [ClassInterface(ClassInterfaceType.None)]
    [DefaultMember("Item")]
    public class DDSheetsClass : IDDSheets, DDSheets, System.Collections.IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard COM enumerator ID. The custom marshaler wraps the COM
        /// enumerator as an IEnumerator so that foreach works.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler" +
            ", CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50" +
            "a3a")]
        public virtual extern System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Index is passed by reference as a VARIANT, so the callee receives it as a boxed value.
        /// Remove, Move and Select take their index the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DDSheet Item([In()] [MarshalAs(UnmanagedType.Struct)] ref object Index);
        
        /// <summary>
        /// Count is a method returning a short, not a property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(1)]
        public virtual extern short Count();
        
        /// <summary>
        /// insertAt is an optional VARIANT. The name crosses as a BSTR, and the new sheet comes
        /// back as a DDSheet interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DDSheet Add([In()] [MarshalAs(UnmanagedType.BStr)] string Name, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object insertAt);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        public virtual extern void Remove([In()] [MarshalAs(UnmanagedType.Struct)] ref object Index);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(213)]
        public virtual extern void Move([In()] [MarshalAs(UnmanagedType.Struct)] ref object Index, [In()] short NewPosition);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(214)]
        public virtual extern void Select([In()] [MarshalAs(UnmanagedType.Struct)] ref object Index);
    }
    
    /// <summary>
    /// Declares the same four members, with matching DispIds, that ARExportExcelClass exposes
    /// first.
    /// </summary>
    [ComImport()]
    [Guid("013A8BB4-A25B-11D1-8BB6-00A0C98CD92B")]
    [TypeLibType(((short)(0x1050)))]
    [DefaultMember("FileName")]
    public interface IARExport {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(0x40)))]
        [DispId(1)]
        void QueryInfo([In()] short id, [MarshalAs(UnmanagedType.Struct)] out object pValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(((short)(0x40)))]
        [DispId(2)]
        void DoVerb([In()] short verb);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(3)]
        void Export([In()] [MarshalAs(UnmanagedType.IUnknown)] object pagesColl);
        
        [DispId(0)]
        string FileName {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [param: In()]
            [param: MarshalAs(UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// For a ComImport interface, declaration order defines the vtable slots. Reordering, inserting
    /// or removing members here would make calls reach the wrong COM method.
    /// </summary>
    [ComImport()]
    [Guid("30B27894-87EF-11D3-940C-00C04FA372BC")]
    [TypeLibType(((short)(0x1100)))]
    public interface IDDSheet {
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DDCell Cell([In()] int row, [In()] int col);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DDRow Rows([In()] int row);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DDColumn Columns([In()] int col);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        
        /// <summary>
        /// Must keep the exact parameter order and types of DDSheetClass.AddLine, because the call
        /// goes straight to a vtable slot with no name lookup.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddLine([In()] short colL, [In()] short dxL, [In()] short rwT, [In()] short dyT, [In()] short colR, [In()] short dxR, [In()] short rwB, [In()] short dyB, [In()] SBLineDirection iQu, [Optional()] [In()] int Weight, [Optional()] [In()] int Style, [Optional()] [In()] [ComAliasName("stdole.OLE_COLOR")] uint Color, [Optional()] [In()] bool fAuto, [Optional()] [In()] SBFloatingMoveType MoveType, [Optional()] [In()] int StartAHStyle, [Optional()] [In()] int StartAHWidth, [Optional()] [In()] int StartAHLength, [Optional()] [In()] int EndAHStyle, [Optional()] [In()] int EndAHWidth, [Optional()] [In()] int EndAHLength);
        
        /// <summary>
        /// Same signature as DDSheetClass.AddPicture; the VARIANT-marshaled options keep their
        /// object types.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddPicture([In()] [MarshalAs(UnmanagedType.Interface)] stdole.StdPicture pic, [In()] short colL, [In()] short dxL, [In()] short rwT, [In()] short dyT, [In()] short colR, [In()] short dxR, [In()] short rwB, [In()] short dyB, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object BorderLineWeight, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object BorderLineStyle, [Optional()] [In()] [ComAliasName("stdole.OLE_COLOR")] uint BorderColor, [Optional()] [In()] [MarshalAs(UnmanagedType.Struct)] object FillBackground, [Optional()] [In()] [ComAliasName("stdole.OLE_COLOR")] uint BackColor, [Optional()] [In()] SBFloatingMoveType MoveType);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddVerticalPageBreak([In()] short col, [In()] short rowstart, [In()] short rowend);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddHorizontalPageBreak([In()] short row, [In()] short columnstart, [In()] short columnend);
    }
}
