/*
 * Exposes a single read-only SmsType string for text message configuration.
 */
using System;

namespace RaldeDex.Library.Sms
{
    /// <summary>
    /// 簡訊設定介面.
    /// </summary>
    public interface ISmsSetting
    {
        String SmsType { get; }
    }
}
