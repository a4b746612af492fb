/*
 * Builds the configured IMail implementation by reflection from the "TypeName,AssemblyName"
 * MailType setting, and creates a new instance on every call.
 */
using System.Reflection;

namespace RaldeDex.Library.Mail
{
    public class MailHelper
    {
        private static readonly IMailSetting mailSetting = new MailSetting();

        public static IMail GetInstance()
        {
            var mailTypeArray = mailSetting.MailType.Split(',');

            var assemblyName = mailTypeArray[1];

            var typeName = mailTypeArray[0];

            var assembly = Assembly.Load(assemblyName);

            var types = assembly.GetTypes();

            var obj = assembly.CreateInstance(typeName);

            var mail = (IMail)obj;

            return mail;
        }
    }
}
