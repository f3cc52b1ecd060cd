using System;
using System.Linq;
using Agatha.Common;
using Imagine.Services.RequestsAndResponses;

namespace RequestsAndResponses.Tests
{
    /// <summary>
    /// The known-type lists every test passes. Serialization caches one XmlSerializer per root type,
    /// built with the known types of its first call, so all tests share the same lists.
    /// </summary>
    static class KnownTypes
    {
        public static readonly Type[] All = typeof(ImagineRequest).Assembly.GetTypes()
            .Where(t => !t.IsAbstract && (typeof(Request).IsAssignableFrom(t) || typeof(Response).IsAssignableFrom(t)))
            .ToArray();

        // XmlSerializer cannot write the Dictionary of LoadSettingsAfterReponse.
        public static readonly Type[] ForXml = All.Where(t => t != typeof(LoadSettingsAfterReponse)).ToArray();

        public static Type[] For(bool useXmlSerializer)
        {
            return useXmlSerializer ? ForXml : All;
        }
    }
}
