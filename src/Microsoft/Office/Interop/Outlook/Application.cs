using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    //
    // Summary:
    //     Represents the entire Outlook application.
    [Guid("00063001-0000-0000-C000-000000000046")]
    [ComImport]
    [TypeIdentifier]
    public interface _Application
    {
        //
        // Summary:
        //     Returns a NameSpace object of the specified type.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(272)]
        [return: MarshalAs(UnmanagedType.Interface)]
        NameSpace GetNamespace([In][MarshalAs(UnmanagedType.BStr)] string Type);
    }

    [Guid("00063001-0000-0000-C000-000000000046")]
    [ComImport]
    [TypeIdentifier]
    public interface Application : _Application
    {
    }
}
