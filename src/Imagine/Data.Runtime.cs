namespace Imagine.Data.Runtime
{
    /// <summary>
    /// Kind of a student group, sent in StartStudentResponse.
    /// </summary>
    public enum GroupType
    {
        Standard
    }
}
