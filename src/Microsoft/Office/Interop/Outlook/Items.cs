using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    //
    // Summary:
    //     Represents a collection of Outlook Item objects.
    [ComImport]
    [Guid("00063041-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [DefaultMember("Item")]
    public interface Items : _Items
    {
    }
}
