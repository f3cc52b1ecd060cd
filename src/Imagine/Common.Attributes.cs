using System;

namespace Imagine.Common.Attributes
{
    /// <summary>
    /// Marks a shared member for removal: what to change, from which date, and in which version.
    /// </summary>
    public class DeprecatedSharedCodeAttribute : Attribute
    {
        public DeprecatedSharedCodeAttribute(string change, string date, string version)
        {
        }
    }
}
