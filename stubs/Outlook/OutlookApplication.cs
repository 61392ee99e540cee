// Stand-in for Microsoft Outlook on this machine; it is not part of ClockWidget.
// ClockWidget gets Outlook with Interaction.CreateObject("Outlook.Application"). Under Mono that call
// loads the .dll/.exe files beside ClockWidget.exe and creates the class whose ProgId matches, so this
// library only has to be copied there. The interfaces it implements are the ones compiled into
// ClockWidget.exe (src/Microsoft/Office/Interop/Outlook/).
using System;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Outlook;

namespace OutlookStandIn
{
    [ComVisible(true)]
    [ProgId("Outlook.Application")]
    public class OutlookApplication : Application
    {
        public NameSpace GetNamespace(string Type)
        {
            if (!string.Equals(Type, "MAPI", StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Only the MAPI namespace exists: " + Type, nameof(Type));
            }
            return new MapiNameSpace();
        }
    }

    internal class MapiNameSpace : NameSpace
    {
        public MAPIFolder GetDefaultFolder(OlDefaultFolders FolderType)
        {
            if (FolderType != OlDefaultFolders.olFolderCalendar)
            {
                throw new ArgumentException("Only the calendar folder exists: " + FolderType, nameof(FolderType));
            }
            return new CalendarFolder();
        }
    }

    internal class CalendarFolder : MAPIFolder
    {
        // The calendar file is read anew on every call, so edits show up at the next Items call.
        public Items Items => new CalendarItems(CalendarFile.Read());
    }
}
