/*
 * Embedded COM type for Excel's Borders collection, reached through IDispatch. It declares only
 * Value, read and written as a variant under DispId 6, and it can be enumerated.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeIdentifier, Guid("00020855-0000-0000-C000-000000000046"), DefaultMember("_Default")]
    public interface Borders : System.Collections.IEnumerable
    {
        object Value { [DispId(6), MethodImpl(MethodImplOptions.PreserveSig)] [return: MarshalAs(UnmanagedType.Struct)] get; [DispId(6), MethodImpl(MethodImplOptions.PreserveSig)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }
}
