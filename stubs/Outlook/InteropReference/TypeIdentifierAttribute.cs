// Part of the stand-in for Microsoft Outlook on this machine; it is not part of ClockWidget.
// Compiled only into the compile-time copy of ClockWidget's interop types (see OutlookStandIn.csproj).
// Declared in the interop namespace, this plain attribute is what [TypeIdentifier] binds to in the
// interop sources here, instead of System.Runtime.InteropServices.TypeIdentifierAttribute, so the
// C# compiler does not hide the types from OutlookStandIn.
using System;

namespace Microsoft.Office.Interop.Outlook
{
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Enum)]
    internal sealed class TypeIdentifierAttribute : Attribute
    {
        public TypeIdentifierAttribute()
        {
        }

        public TypeIdentifierAttribute(string scope, string identifier)
        {
        }
    }
}
