/*
 * Declares the read-only view of an Outlook appointment that the program reads: subject, entry ID,
 * body, start time, meeting status and response status. [TypeIdentifier] makes these interfaces
 * type-equivalent to the matching Outlook interop types, so a COM appointment object can be cast
 * to them and only these getters called.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    //
    // Summary:
    //     Represents a meeting, a one-time appointment, or a recurring appointment or meeting
    //     in the Calendar folder.
    [Guid("00063033-0000-0000-C000-000000000046")]
    [ComImport]
    [TypeIdentifier]
    public interface _AppointmentItem
    {
        [DispId(55)]
        string Subject
        {
            // BStr marshaling turns the COM string result into a .NET string.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(55)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(61470)]
        string EntryID
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(61470)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(37120)]
        string Body
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(37120)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        [DispId(33293)]
        DateTime Start
        {
            // Without MarshalAs, interop converts the COM DATE value to DateTime.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(33293)]
            get;
        }

        [DispId(33303)]
        OlMeetingStatus MeetingStatus
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(33303)]
            get;
        }

        [DispId(33304)]
        OlResponseStatus ResponseStatus
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(33304)]
            get;
        }
    }

    /// <summary>
    /// Adds no members and carries a GUID different from _AppointmentItem's.
    /// </summary>
    [Guid("00061030-0000-0000-C000-000000000046")]
    [ComImport]
    [TypeIdentifier]
    public interface AppointmentItem : _AppointmentItem
    {
    }
}
