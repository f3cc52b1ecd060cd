using System;

namespace Imagine.Common.Network
{
    /// <summary>
    /// Marks a request that is sent in the background.
    /// </summary>
    public class BackgroundRequestAttribute : Attribute
    {
    }
}
