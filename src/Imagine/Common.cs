using System;

namespace Imagine.Common
{
    public static class StringToEnumHelper
    {
        /// <summary>
        /// Parses an enum member name, as written by the enum's ToString, back into the enum.
        /// </summary>
        public static T Convert<T>(string value) where T : struct
        {
            return (T)Enum.Parse(typeof(T), value);
        }
    }
}
