namespace Imagine.Common.Settings.Data
{
    /// <summary>
    /// The value of a setting.
    /// </summary>
    public class ObjectValue
    {
    }
}
