/*
 * Embedded COM interfaces for a cell's font and fill in Excel, both late-bound through IDispatch.
 * A Range or Style hands them out through its Font and Interior getters. Each property is a
 * variant, so callers set Color, Name, Size or Pattern with boxed values and Excel interprets
 * them.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeIdentifier, Guid("0002084D-0000-0000-C000-000000000046")]
    public interface Font
    {
        /// <summary>
        /// Color carries DispId 99 in both Font and Interior; the dispatch id, not the property
        /// name, selects the member Excel calls.
        /// </summary>
        object Color { [DispId(99), MethodImpl(MethodImplOptions.PreserveSig)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(99), MethodImpl(MethodImplOptions.PreserveSig)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        object Name { [DispId(110), MethodImpl(MethodImplOptions.PreserveSig)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(110), MethodImpl(MethodImplOptions.PreserveSig)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        object Size { [DispId(104), MethodImpl(MethodImplOptions.PreserveSig)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(104), MethodImpl(MethodImplOptions.PreserveSig)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }

    [ComImport, TypeIdentifier, Guid("00020870-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Interior
    {
        object Color { [DispId(99), MethodImpl(MethodImplOptions.PreserveSig)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(99), MethodImpl(MethodImplOptions.PreserveSig)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        object Pattern { [DispId(95), MethodImpl(MethodImplOptions.PreserveSig)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(95), MethodImpl(MethodImplOptions.PreserveSig)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }
}
