namespace RaldeDex.Library.Compress
{
    /// <summary>
    ///     Compress level.
    /// </summary>
    public enum CompressLevel
    {
        Low
    }
}
