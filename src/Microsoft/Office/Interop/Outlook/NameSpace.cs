using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    //
    // Summary:
    //     Represents an abstract root object for any data source.
    [Guid("00063002-0000-0000-C000-000000000046")]
    [ComImport]
    [TypeIdentifier]
    public interface _NameSpace
    {
        //
        // Summary:
        //     Returns a MAPIFolder object that represents the default folder of the requested
        //     type for the current profile.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(8459)]
        [return: MarshalAs(UnmanagedType.Interface)]
        MAPIFolder GetDefaultFolder([In] OlDefaultFolders FolderType);
    }

    [Guid("00063002-0000-0000-C000-000000000046")]
    [ComImport]
    [TypeIdentifier]
    public interface NameSpace : _NameSpace
    {
    }

    //
    // Summary:
    //     Specifies the folder type for a specified folder.
    [TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlDefaultFolders")]
    public enum OlDefaultFolders
    {
        //
        // Summary:
        //     The Calendar folder.
        olFolderCalendar = 9
    }
}
