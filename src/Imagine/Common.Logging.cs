namespace Imagine.Common.Logging
{
    /// <summary>
    /// One log entry as uploaded by LogRequest.
    /// </summary>
    public class RawLogEntry
    {
    }
}
