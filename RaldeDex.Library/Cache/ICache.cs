namespace RaldeDex.Library.Cache
{
    /// <summary>
    /// 快取介面.
    /// </summary>
    public interface ICache
    {
    }
}
