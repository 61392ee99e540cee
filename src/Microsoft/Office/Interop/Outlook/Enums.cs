using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    //
    // Summary:
    //     Specifies a recipient's response status.
    [TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlResponseStatus")]
    public enum OlResponseStatus
    {
        //
        // Summary:
        //     No response.
        olResponseNone,
        //
        // Summary:
        //     Organized but no response.
        olResponseOrganized,
        //
        // Summary:
        //     Tentatively accepted.
        olResponseTentative,
        //
        // Summary:
        //     Accepted.
        olResponseAccepted,
        //
        // Summary:
        //     Declined.
        olResponseDeclined,
        //
        // Summary:
        //     Recipient has not responded.
        olResponseNotResponded
    }
        /// <summary>
        /// These values come from Outlook as integers across COM, so they must not be renumbered.
        /// They combine like bits over olMeeting: received adds 2 and canceled adds 4, so 7 = 1 + 2
        /// + 4. The enum has no Flags attribute, so compare whole values.
        /// </summary>
        [TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlMeetingStatus")]
    public enum OlMeetingStatus
    {
        //
        // Summary:
        //     The item is not a meeting.
        olNonMeeting = 0,
        //
        // Summary:
        //     The item is a meeting that has not been received or canceled.
        olMeeting = 1,
        //
        // Summary:
        //     The item is a meeting that has been received.
        olMeetingReceived = 3,
        //
        // Summary:
        //     The item is a meeting that has been canceled.
        olMeetingCanceled = 5,
        //
        // Summary:
        //     The item is a meeting that has been canceled and received.
        olMeetingReceivedAndCanceled = 7
    }
}
