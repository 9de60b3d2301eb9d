// Stand-in for Microsoft.CompactFramework.Design.DesktopCompatibleAttribute, the Compact
// Framework's design-time metadata that marks a type as usable on the desktop designer.
// It only holds its value.
namespace Microsoft.CompactFramework.Design
{
    using System;

    [AttributeUsage(AttributeTargets.All)]
    public sealed class DesktopCompatibleAttribute : Attribute
    {
        public DesktopCompatibleAttribute(bool desktopCompatible)
        {
            DesktopCompatible = desktopCompatible;
        }

        public bool DesktopCompatible { get; private set; }
    }
}
