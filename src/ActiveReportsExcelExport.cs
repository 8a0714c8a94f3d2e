/*
 * Declares managed COM interop bindings for a native component that exports report pages to a
 * spreadsheet file and builds workbook sheets. Interfaces marked with CoClass let callers write
 * `new ARExportExcel()` or `new SpreadBuilder()`, and the runtime activates the matching COM
 * class. The runtime then routes calls through the imported interfaces by DispId. The
 * ComEventInterface mapping turns the native event dispinterface into ordinary .NET events. All
 * GUIDs, DispIds and enum values must match the native type library exactly, or activation and
 * calls fail at run time.
 */
namespace ActiveReportsExcelExport
{
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// This shares its GUID with IExcelExport, so a cast to either interface reaches the same COM
    /// object.
    /// </summary>
    [ComImport, Guid("57387500-69F8-11D3-93D8-00C04FA372BC"), CoClass(typeof(ARExportExcelClass))]
    public interface ARExportExcel : IExcelExport, IExcelExportEvents_Event
    {
    }

    /// <summary>
    /// These three interfaces declare no members and have no ComImport attribute, so they are plain
    /// managed interfaces.
    /// </summary>
    public interface DDCell
    {
    }

    public interface DDColumn
    {
    }

    public interface DDRow
    {
    }

    [ComImport, Guid("30B27894-87EF-11D3-940C-00C04FA372BC"), CoClass(typeof(DDSheetClass))]
    public interface DDSheet : IDDSheet
    {
    }

    /// <summary>
    /// This shares its GUID with IDDSheets and adds only the CoClass link used for activation.
    /// </summary>
    [ComImport, Guid("A31CC8F9-A0BE-11D2-ACA7-00C04FA372BC"), CoClass(typeof(DDSheetsClass))]
    public interface DDSheets : IDDSheets
    {
    }

    /// <summary>
    /// The 0x1040 flags mark the interface as dual and dispatchable. DefaultMember lets late-bound
    /// callers index the collection through Item.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("A31CC8F9-A0BE-11D2-ACA7-00C04FA372BC"), DefaultMember("Item")]
    public interface IDDSheets : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard enumerator slot. The custom marshaler wraps the native variant
        /// enumerator as an IEnumerator, which makes foreach work, and `new` hides the base
        /// IEnumerable member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Index travels as a VARIANT by reference, so C# callers must pass an object variable
        /// rather than a literal.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DDSheet Item([In, MarshalAs(UnmanagedType.Struct)] ref object Index);
        /// <summary>
        /// The count comes back as a 16-bit value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        short Count();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        DDSheet Add([In, MarshalAs(UnmanagedType.BStr)] string Name, [Optional, In, MarshalAs(UnmanagedType.Struct)] object insertAt);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] ref object Index);
        /// <summary>
        /// NewPosition is a 16-bit value like Count, so positions share its range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd5)]
        void Move([In, MarshalAs(UnmanagedType.Struct)] ref object Index, [In] short NewPosition);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd6)]
        void Select([In, MarshalAs(UnmanagedType.Struct)] ref object Index);
    }

    /// <summary>
    /// FileName has DispId 0, which makes it the value property for late-bound access.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("57387500-69F8-11D3-93D8-00C04FA372BC"), DefaultMember("FileName")]
    public interface IExcelExport : IARExport
    {
        /// <summary>
        /// The 0x40 function flag hides QueryInfo and DoVerb from type browsers, but they stay
        /// callable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc((short) 0x40), DispId(1)]
        void QueryInfo([In] short id, [MarshalAs(UnmanagedType.Struct)] out object pValue);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2), TypeLibFunc((short) 0x40)]
        void DoVerb([In] short verb);
        /// <summary>
        /// Export takes any COM object as IUnknown, and the native side interprets it as the pages
        /// collection.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Export([In, MarshalAs(UnmanagedType.IUnknown)] object pagesColl);
        [DispId(0)]
        string FileName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0)] set; }
    }

    /// <summary>
    /// This is a pure dispinterface for outgoing events. PreserveSig stops HRESULTs on these sinks
    /// from being turned into exceptions.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1000), Guid("348D8E9E-EBC3-11D3-8077-00C04FA372BC"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IExcelExportEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(0xff)]
        void ExportStart();
        [PreserveSig, DispId(0x100), MethodImpl(MethodImplOptions.InternalCall)]
        void ExportEnd();
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(0x101)]
        void ExportPageStart([In] int PageNumber);
        [MethodImpl(MethodImplOptions.InternalCall), PreserveSig, DispId(0x102)]
        void ExportPageEnd([In] int PageNumber);
    }

    /// <summary>
    /// When a handler is attached, the runtime uses the provider type to subscribe to the native
    /// connection point, and it unsubscribes when the last handler is removed.
    /// </summary>
    [ComVisible(false), ComEventInterface(typeof(IExcelExportEvents), typeof(IExcelExportEvents_EventProvider))]
    public interface IExcelExportEvents_Event
    {
        event IExcelExportEvents_ExportStartEventHandler ExportStart;
        event IExcelExportEvents_ExportEndEventHandler ExportEnd;
        event IExcelExportEvents_ExportPageStartEventHandler ExportPageStart;
        event IExcelExportEvents_ExportPageEndEventHandler ExportPageEnd;
    }

    /// <summary>
    /// Each delegate's signature mirrors the matching IExcelExportEvents method, and the page
    /// events pass the page number as a 32-bit int.
    /// </summary>
    [ComVisible(false)]
    public delegate void IExcelExportEvents_ExportEndEventHandler();

    [ComVisible(false)]
    public delegate void IExcelExportEvents_ExportPageEndEventHandler([In] int PageNumber);

    [ComVisible(false)]
    public delegate void IExcelExportEvents_ExportPageStartEventHandler([In] int PageNumber);

    [ComVisible(false)]
    public delegate void IExcelExportEvents_ExportStartEventHandler();

    [ComImport, TypeLibType((short) 0x1040), Guid("A31CC8F3-A0BE-11D2-ACA7-00C04FA372BC")]
    public interface ISpreadBuilder
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd3)]
        void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(-554), MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
        [DispId(0xe9), MethodImpl(MethodImplOptions.InternalCall)]
        int GetSaveCaps();
    }

    /// <summary>
    /// The GUIDs on these enums tie them to the type library, and their numeric values are passed
    /// to native code unchanged, so the members must not be renumbered.
    /// </summary>
    [Guid("A31CC8F6-A0BE-11D2-ACA7-00C04FA372BC")]
    public enum SBCellType
    {
        SBBlank = 0,
        SBLabel = 1,
        SBNumber = 2,
        SBBoolean = 3
    }

    [Guid("90B16A29-CF54-11D3-8045-00C04FA372BC")]
    public enum SBFloatingMoveType
    {
        SBMoveNoSize = 0,
        SBMoveSize = 1,
        SBNoMoveNoSize = 2
    }

    [Guid("42418918-A390-11D2-ACAA-00C04FA372BC")]
    public enum SBHorzAlignment
    {
        SBAlignGeneral = 0,
        SBAlignLeft = 1,
        SBAlignCenter = 2,
        SBAlignRight = 3,
        SBAlignFill = 4,
        SBAlignJustify = 5,
        SBAlignCenterAcrossSelection = 6
    }

    [Guid("9FA68924-D336-11D3-804B-00C04FA372BC")]
    public enum SBLineDirection
    {
        LowerRighttoUpperLeft = 0,
        LowerLefttoUpperRight = 1,
        UpperLefttoLowerRight = 2,
        UpperRighttoLowerLeft = 3
    }

    [Guid("630560C3-A35C-11D2-ACAA-00C04FA372BC")]
    public enum SBUnderlineStyle
    {
        SBNone = 0,
        SBSingle = 1,
        SBDouble = 2,
        /// <summary>
        /// These two values are not in sequence with the others and must stay exactly as declared.
        /// </summary>
        SBSingleAcc = 0x21,
        SBDoubleAcc = 0x16
    }

    [Guid("4241891A-A390-11D2-ACAA-00C04FA372BC")]
    public enum SBVertAlignment
    {
        SBVertAlignTop = 0,
        SBVertAlignCenter = 1,
        SBVertAlignBottom = 2,
        SBVertJustify = 3
    }

    [ComImport, Guid("A31CC8F3-A0BE-11D2-ACA7-00C04FA372BC"), CoClass(typeof(SpreadBuilderClass))]
    public interface SpreadBuilder : ISpreadBuilder
    {
    }

    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented interfaces. The extern InternalCall
    /// methods have no managed body; the runtime forwards them to the COM object using the DispIds
    /// shared with ISpreadBuilder.
    /// </summary>
    [ComImport, Guid("A31CC8F2-A0BE-11D2-ACA7-00C04FA372BC"), TypeLibType((short) 2), ClassInterface(ClassInterfaceType.None)]
    public class SpreadBuilderClass : ISpreadBuilder, SpreadBuilder
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd3)]
        public virtual extern void Save([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(-554)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0xe9)]
        public virtual extern int GetSaveCaps();
    }
}
