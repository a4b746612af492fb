/*
 * Exposes a single read-only AntiXssType string for this security configuration.
 */
using System;

namespace RaldeDex.Library.Safe
{
    /// <summary>
    /// 安全設定介面.
    /// </summary>
    public interface IAntiXSSSetting
    {
        String AntiXssType { get; }
    }
}
