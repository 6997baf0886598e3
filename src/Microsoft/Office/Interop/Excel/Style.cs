/*
 * Embedded IDispatch view of an Excel style that exposes only its Font and Interior, the same
 * interfaces a Range returns, so a style is formatted like a single cell.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    [ComImport, Guid("00020852-0000-0000-C000-000000000046"), DefaultMember("_Default"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeIdentifier]
    public interface Style
    {
        Font Font { [DispId(146), MethodImpl(MethodImplOptions.PreserveSig)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        Interior Interior { [DispId(129), MethodImpl(MethodImplOptions.PreserveSig)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
