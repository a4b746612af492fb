namespace RaldeDex.Library.Compress
{
    /// <summary>
    ///     Compress type.
    /// </summary>
    public enum CompressType
    {
        Deflate,

        GZip
    }
}
