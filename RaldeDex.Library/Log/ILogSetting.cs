/*
 * Exposes a single read-only LogType string for log configuration.
 */
using System;

namespace RaldeDex.Library.Log
{
    /// <summary>
    /// Log設定介面.
    /// </summary>
    public interface ILogSetting
    {
        String LogType { get; }
    }
}
