/*
 * Declares a COM interface for an Outlook folder that exposes only its Items collection, read
 * through dispatch ID 12544 and marshaled as a COM interface.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    //
    // Summary:
    //     Represents an Outlook folder.
    [Guid("00063006-0000-0000-C000-000000000046")]
    [ComImport]
    [TypeIdentifier]
    public interface MAPIFolder
    {
        [DispId(12544)]
        Items Items
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(12544)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
