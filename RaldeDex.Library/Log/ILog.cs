using System;

namespace RaldeDex.Library.Log
{
    /// <summary>
    /// 日誌介面.
    /// </summary>
    public interface ILog
    {
        /// <summary>
        /// 寫入日誌.
        /// </summary>
        /// <param name="msg">日誌訊息.</param>
        void AddLog(string msg);

        /// <summary>
        /// 寫入日誌.
        /// </summary>
        /// <param name="msg">日誌訊息.</param>
        /// <param name="time">日誌時間.</param>
        void AddLog(string msg, DateTime time);
    }
}
