namespace RaldeDex.Library.Mail
{
    /// <summary>
    /// Read-only view of IMail's account properties, plus MailType, which names the implementation
    /// type.
    /// </summary>
    public interface IMailSetting
    {
        /// <summary>
        /// Gets the type of mail.
        /// </summary>
        /// <value>The type of mail.</value>
        string MailType { get; }

        /// <summary>
        /// Gets the Email account SSL encryption.
        /// </summary>
        /// <value>The account SSL encryption.</value>
        bool EnabledSSL { get; }

        /// <summary>
        /// Gets the Email account password.
        /// </summary>
        /// <value>The account password.</value>
        string Password { get; }

        /// <summary>
        /// Gets the Email account port.
        /// </summary>
        /// <value>The account port.</value>
        int Port { get; }

        /// <summary>
        /// Gets the Email account sender.
        /// </summary>
        /// <value>The account sender.</value>
        string SenderAddress { get; }

        /// <summary>
        /// Gets the Email account sender.
        /// </summary>
        /// <value>The account sender.</value>
        string SenderName { get; }

        /// <summary>
        /// Gets the Email account server.
        /// </summary>
        /// <value>The account server.</value>
        string Server { get; }

        /// <summary>
        /// Gets the Email account username.
        /// </summary>
        /// <value>The account username.</value>
        string Username { get; }
    }
}
