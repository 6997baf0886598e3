/*
 * Embedded IDispatch declarations of an Excel Range and Window, limited to the members declared
 * here: formatting, sizing, values and frozen panes. Range hands out the Borders, Font and
 * Interior objects from the sibling files, and BorderAround takes the XlBorderWeight and
 * XlColorIndex enums. TypeIdentifier makes each type equivalent to Excel's own at run time, so any
 * added member needs its correct DispId.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeIdentifier, Guid("00020846-0000-0000-C000-000000000046")]
    public interface Range : System.Collections.IEnumerable
    {
        /// <summary>
        /// An omitted Weight falls back to xlThin (2) and an omitted ColorIndex to
        /// xlColorIndexAutomatic (-4105). LineStyle and Color have no default and are passed as
        /// missing when left out.
        /// </summary>
        [DispId(1067), MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object BorderAround([In, Optional, MarshalAs(UnmanagedType.Struct)] object LineStyle, [In, Optional, DefaultParameterValue(XlBorderWeight.xlThin)] XlBorderWeight Weight, [In, Optional, DefaultParameterValue(XlColorIndex.xlColorIndexAutomatic)] XlColorIndex ColorIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Color);
        Borders Borders { [DispId(435), MethodImpl(MethodImplOptions.PreserveSig)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        /// <summary>
        /// ColumnWidth, RowHeight, NumberFormat and the alignments are variants, so any boxed value
        /// goes through and only Excel decides whether it is valid.
        /// </summary>
        object ColumnWidth { [DispId(242), MethodImpl(MethodImplOptions.PreserveSig)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(242), MethodImpl(MethodImplOptions.PreserveSig)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// The indexer is the range's default member (DispId 0), named _Default. Both indices are
        /// optional variants, so callers index with row and column values and cast the variant
        /// result.
        /// </summary>
        [IndexerName("_Default")]
        object this[[In, Optional, MarshalAs(UnmanagedType.Struct)] object RowIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColumnIndex] { [DispId(0), MethodImpl(MethodImplOptions.PreserveSig)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(0), MethodImpl(MethodImplOptions.PreserveSig)] [param: In, Optional, MarshalAs(UnmanagedType.Struct)] set; }
        Font Font { [DispId(146), MethodImpl(MethodImplOptions.PreserveSig)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        object HorizontalAlignment { [DispId(136), MethodImpl(MethodImplOptions.PreserveSig)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(136), MethodImpl(MethodImplOptions.PreserveSig)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        Interior Interior { [DispId(129), MethodImpl(MethodImplOptions.PreserveSig)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        object NumberFormat { [DispId(193), MethodImpl(MethodImplOptions.PreserveSig)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(193), MethodImpl(MethodImplOptions.PreserveSig)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        object RowHeight { [DispId(272), MethodImpl(MethodImplOptions.PreserveSig)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(272), MethodImpl(MethodImplOptions.PreserveSig)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        object Style { [DispId(260), MethodImpl(MethodImplOptions.PreserveSig)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(260), MethodImpl(MethodImplOptions.PreserveSig)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        /// <summary>
        /// Value takes a parameter, which a C# property cannot, so it is split into get_Value and
        /// set_Value methods sharing DispId 6; SpecialName marks them as that property's accessors.
        /// </summary>
        [SpecialName, DispId(6), MethodImpl(MethodImplOptions.PreserveSig)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Value([In, Optional, MarshalAs(UnmanagedType.Struct)] object RangeValueDataType);
        [SpecialName, MethodImpl(MethodImplOptions.PreserveSig), DispId(6)]
        void set_Value([In, Optional, MarshalAs(UnmanagedType.Struct)] object RangeValueDataType, [In, Optional, MarshalAs(UnmanagedType.Struct)] object value);
        object VerticalAlignment { [DispId(137), MethodImpl(MethodImplOptions.PreserveSig)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(137), MethodImpl(MethodImplOptions.PreserveSig)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    [ComImport, TypeIdentifier, Guid("00020893-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Window
    {
        /// <summary>
        /// These Window members are typed bool and int rather than variants, so they are passed
        /// without boxing.
        /// </summary>
        bool FreezePanes { [DispId(650), MethodImpl(MethodImplOptions.PreserveSig)] get; [DispId(650), MethodImpl(MethodImplOptions.PreserveSig)] [param: In] set; }
        int SplitRow { [DispId(660), MethodImpl(MethodImplOptions.PreserveSig)] get; [DispId(660), MethodImpl(MethodImplOptions.PreserveSig)] [param: In] set; }
    }
}
