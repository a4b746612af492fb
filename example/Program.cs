using System;
using RaldeDex.Library.Sms;

namespace RaldeDex.Library.Example
{
    /// <summary>
    /// Sends one SMS through the provider that the RaldeDexLibrary/Sms section names.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("Usage: Example.exe MOBILE MESSAGE");
                return 2;
            }

            var sent = SmsHelper.GetInstance().Send(args[0], args[1]);
            Console.WriteLine(sent ? "SMS sent." : "SMS not sent.");
            return sent ? 0 : 1;
        }
    }
}
