using System.Security.Cryptography.X509Certificates;

namespace RaldeDex.Library.Mail
{
    /// <summary>
    /// Account properties are settable here but read-only in IMailSetting, which has the same names
    /// and types.
    /// </summary>
    public interface IMail
    {
        void Send(string toAddress, string subject, string body, bool isBodyHtml);

        /// <summary>
        /// Calls passing no attachments bind to the four-argument overload above, not this params
        /// form with an empty array.
        /// </summary>
        void Send(string toAddress, string subject, string body, bool isBodyHtml, params string[] attachments);

        /// <summary>
        /// Attachments here is a plain array, not params, so the async flag can follow it.
        /// </summary>
        void Send(string toAddress, string subject, string body, bool isBodyHtml, string[] attachments, bool async);

        /// <summary>
        /// Returns void rather than Task, so callers cannot await completion.
        /// </summary>
        void SendAsync(string toAddress, string subject, string body, bool isBodyHtml);

        void SendAsync(string toAddress, string subject, string body, bool isBodyHtml, params string[] attachments);

        /// <summary>
        /// Gets or sets the Email account SSL encryption.
        /// </summary>
        /// <value>The account SSL encryption.</value>
        bool EnabledSSL { get; set; }

        /// <summary>
        /// Gets or sets the Email account password.
        /// </summary>
        /// <value>The account password.</value>
        string Password { get; set; }

        /// <summary>
        /// Gets or sets the Email account port.
        /// </summary>
        /// <value>The account port.</value>
        int Port { get; set; }

        /// <summary>
        /// Gets or sets the Email account sender.
        /// </summary>
        /// <value>The account sender.</value>
        string SenderAddress { get; set; }

        /// <summary>
        /// Gets or sets the Email account Sender Name.
        /// </summary>
        /// <value>The account sender.</value>
        string SenderName { get; set; }

        /// <summary>
        /// Gets or sets the Email account server.
        /// </summary>
        /// <value>The account server.</value>
        string Server { get; set; }

        /// <summary>
        /// Gets or sets the Email account username.
        /// </summary>
        /// <value>The account username.</value>
        string Username { get; set; }
    }
}
