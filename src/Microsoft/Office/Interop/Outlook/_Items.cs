using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    //
    // Summary:
    //     Represents a collection of Outlook Item objects.
    [TypeIdentifier]
    [DefaultMember("Item")]
    [Guid("00063041-0000-0000-C000-000000000046")]
    [ComImport]
    public interface _Items : IEnumerable
    {
        //
        // Summary:
        //     Specifies whether the collection includes all instances of recurring appointments
        //     and meetings.
        [DispId(206)]
        bool IncludeRecurrences
        {
            // For occurrences of a recurring series to be returned, the collection is sorted by
            // Start and this is set to true before Restrict is called; in another order only the
            // series itself comes back.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [param: In]
            [DispId(206)]
            set;
            // With recurrences included the collection can be unbounded, so walk it with a loop
            // that stops on date rather than relying on a count.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(206)]
            get;
        }

        //
        // Summary:
        //     Returns a new Items collection restricted to items that fit the specified filter
        //     string. Does not apply the sorting.
        //
        // Returns:
        //     The new Items collection.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(100)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Items Restrict([In][MarshalAs(UnmanagedType.BStr)] string Filter);

        //
        // Summary:
        //     Sorts the collection by the specified property.
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(97)]
        void Sort([In][MarshalAs(UnmanagedType.BStr)] string Property, [Optional][In][MarshalAs(UnmanagedType.Struct)] object Descending);
    }
}
