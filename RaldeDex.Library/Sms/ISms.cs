/*
 * Contract for sending text to a mobile number; both methods, SendAsync included, return a bool.
 */
namespace RaldeDex.Library.Sms
{
    public interface ISms
    {
        bool Send(string mobileNumber, string message);

        bool SendAsync(string mobileNumber, string message);
    }
}
