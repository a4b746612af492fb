/*
 * Exposes a single read-only ZipType string for zip configuration.
 */
using System;

namespace RaldeDex.Library.Compress
{
    /// <summary>
    /// ZIP設定介面.
    /// </summary>
    public interface IZipSetting
    {
        String ZipType { get; }
    }
}
