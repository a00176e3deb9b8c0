extern alias stub;

using System;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using BampYardTestDataPower.BumpYardCoreSystemService;
using Xunit;
using StandIn = stub::BumpYardService.Program;

namespace BampYardTestDataPower.Tests
{
    public class ProgramTests : IDisposable
    {
        private static readonly string BaseDirectory = AppDomain.CurrentDomain.BaseDirectory;
        private readonly string dataFile = Path.Combine(BaseDirectory, "services.xml");
        /// <summary>
        /// A Guid-named directory per instance keeps each test's log file separate from the others.
        /// </summary>
        private readonly string workDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;
        private readonly ServiceHost host;

        public ProgramTests()
        {
            host = StandIn.CreateHost(StandIn.DefaultAddress, dataFile);
            host.Open();
        }

        public void Dispose()
        {
            host.Close();
            Directory.Delete(workDirectory, true);
        }

        // Runs the program as a user does, with its own BampYardTestDataPower.exe.config.
        private int Run(string argument, out string output)
        {
            // The working directory is the fresh temp directory, so a relative log path lands
            // there and starts out empty.
            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(BaseDirectory, "BampYardTestDataPower.exe") + "\" " + argument)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = workDirectory
            };
            using (Process process = Process.Start(start))
            {
                // Reading all output before WaitForExit avoids a deadlock when the child fills the
                // redirected pipe.
                output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return process.ExitCode;
            }
        }

        [Fact]
        public void KnownIdPrintsTheRecordAndLogsTheLookUp()
        {
            string output;
            Assert.Equal(0, Run("2", out output));

            Assert.Contains("ServiceName: SmsGateway", output);
            Assert.Contains("PortNumber: 8443", output);
            // This check only holds if the program's LOG_PATH setting names this file relative to
            // the working directory.
            string[] lines = File.ReadAllLines(Path.Combine(workDirectory, "BampYardTestDataPower.log"));
            // Because the directory is new for this test, the single line is this one look-up.
            Assert.Single(lines);
            // ReadAllLines strips the newline. The trailing tab is left by the empty message that
            // follows the SUCCESS code.
            Assert.EndsWith("\t2\tSUCCESS\t", lines[0]);
        }

        [Fact]
        public void UnknownIdReportsNoData()
        {
            string output;
            Assert.Equal(1, Run("99", out output));
            // The program prints the enum name first, as in "NO_DATA: ...". ID 99 is expected to
            // be absent from services.xml.
            Assert.StartsWith("NO_DATA", output);
        }

        [Fact]
        public void BadArgumentPrintsUsage()
        {
            string output;
            Assert.Equal(1, Run("two", out output));
            Assert.StartsWith("Usage:", output);
        }

        [Fact]
        public void ClientReachesTheServiceAtAnAddressOfItsOwn()
        {
            // This test uses port 8732 rather than the default 8731, so it can run alongside the
            // constructor's host. The client gets its binding and address directly instead of from
            // config.
            const string address = "http://localhost:8732/OwnAddress";
            ServiceHost ownHost = StandIn.CreateHost(address, dataFile);
            ownHost.Open();
            try
            {
                var client = new BumpYardCoreSystemServiceClient(new BasicHttpBinding(), new EndpointAddress(address));
                CoreSystemServiceResult result = client.GetService(1);
                client.Close();

                Assert.Equal(DataErrorCode.SUCCESS, result.ErrorCode);
                Assert.Equal("YardGate", result.CoreSystemService.ServiceName);
            }
            finally
            {
                ownHost.Close();
            }
        }
    }
}
