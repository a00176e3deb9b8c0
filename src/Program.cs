/*
 * Parses one integer ID, asks the core system service for it and prints either the error code with
 * its message or the fields of the returned record. When LOG_PATH is set, it appends one
 * tab-separated line per answered look-up to that file before checking the result. The exit code
 * is 0 only for SUCCESS. Bad usage, an unreachable service and any other error code all give 1.
 */
using System;
using System.IO;
using System.ServiceModel;
using BampYardTestDataPower.BumpYardCoreSystemService;
using BampYardTestDataPower.Properties;

namespace BampYardTestDataPower
{
    /// <summary>
    /// Looks up one service of the BumpYard core system service by its ID, prints the record and
    /// logs each look-up to LOG_PATH when that setting is not empty.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            int serviceId;
            // There must be exactly one argument, and it must parse as an int. "2" passes, while
            // "two" or "2 3" print the usage text.
            if (args.Length != 1 || !int.TryParse(args[0], out serviceId))
            {
                Console.WriteLine("Usage: BampYardTestDataPower.exe <service ID>");
                return 1;
            }

            // The parameterless client constructor reads its endpoint and binding from the
            // application's config file.
            var client = new BumpYardCoreSystemServiceClient();
            CoreSystemServiceResult result;
            try
            {
                result = client.GetService(serviceId);
                client.Close();
            }
            catch (Exception ex) when (ex is CommunicationException || ex is TimeoutException)
            {
                // Abort rather than Close is used here, since closing a faulted channel throws
                // again. Exceptions of any other type are not caught and end the program.
                client.Abort();
                Console.WriteLine("The core system service can't be reached: " + ex.Message);
                return 1;
            }

            // Logging comes before the error check, so NO_DATA and SYSTEM_ERROR answers are logged
            // too, but unreachable-service failures are not. A relative path resolves against the
            // working directory.
            string logPath = Settings.Default.LOG_PATH;
            if (!string.IsNullOrEmpty(logPath))
            {
                // A null message formats as empty, so a successful look-up of ID 2 writes a line
                // ending "\t2\tSUCCESS\t" followed by the newline.
                File.AppendAllText(logPath, string.Format("{0:yyyy-MM-dd HH:mm:ss}\t{1}\t{2}\t{3}{4}",
                    DateTime.Now, serviceId, result.ErrorCode, result.SystemErrorMessage, Environment.NewLine));
            }

            if (result.ErrorCode != DataErrorCode.SUCCESS)
            {
                Console.WriteLine("{0}: {1}", result.ErrorCode, result.SystemErrorMessage);
                return 1;
            }

            CoreSystemService service = result.CoreSystemService;
            Console.WriteLine("ServiceId: {0}", service.ServiceId);
            Console.WriteLine("ServiceName: {0}", service.ServiceName);
            Console.WriteLine("IpAddress: {0}", service.IpAddress);
            Console.WriteLine("PortNumber: {0}", service.PortNumber);
            Console.WriteLine("SubDirectory: {0}", service.SubDirectory);
            Console.WriteLine("IsSecuredConnection: {0}", service.IsSecuredConnection);
            Console.WriteLine("Username: {0}", service.Username);
            Console.WriteLine("Password: {0}", service.Password);
            Console.WriteLine("CertificateFilePath: {0}", service.CertificateFilePath);
            Console.WriteLine("CertificatePassword: {0}", service.CertificatePassword);
            return 0;
        }
    }
}
