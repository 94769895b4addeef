/*
 * Starts a separate server program with dotnet, giving it a free loopback port and a new temporary
 * data folder. It waits until that port accepts connections, then writes the server address, the
 * SQL login and the database names into GlobalVars. SqlServerCollection binds the fixture to the
 * "SqlServer" collection, so xUnit builds one instance for every test class in it and disposes it
 * after them. Dispose kills the process if it is still running and deletes the data folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Liabrary;
using Xunit;

namespace Tests
{
    /// <summary>Runs the built SQL Server stand-in (stubs/SqlServer) with dotnet on a free port and a fresh data folder,
    /// points GlobalVars at it, and stops it at the end.</summary>
    public class SqlServerFixture : IDisposable
    {
        /// <summary>
        /// The server process is owned here and is killed and disposed in Dispose.
        /// </summary>
        readonly Process process;
        public readonly string DataFolder;
        public readonly int Port;

        public SqlServerFixture()
        {
            // Dates read and shown day first on every test thread, as the program sets them at its start.
            BaseClass.SetCulture();
            // The dll is found first, so a missing build throws before any folder is created or
            // any process started.
            string cDll = FindStandIn();
            // A Guid in "N" form gives each run its own empty data folder.
            DataFolder = Path.Combine(Path.GetTempPath(), "sqlserver-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(DataFolder);
            // Binding to port 0 makes the operating system pick a free port. The listener is
            // stopped at once so the child process can bind that port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();

            // The dll path and the data folder are quoted so that paths with spaces stay single
            // arguments.
            ProcessStartInfo psi = new ProcessStartInfo("dotnet", "\"" + cDll + "\" " + Port + " \"" + DataFolder + "\"");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            psi.RedirectStandardError = true;
            process = Process.Start(psi);
            // Both outputs are read asynchronously with empty handlers so the child's pipes keep
            // draining, since a full pipe buffer could block the child.
            process.OutputDataReceived += (s, e) => { };
            process.ErrorDataReceived += (s, e) => { };
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            // GlobalVars are set only after the port accepts a connection.
            WaitForPort();

            GlobalVars.ApplicationPath = TestFolder;
            GlobalVars.gServerName = "127.0.0.1," + Port;
            GlobalVars.gSqlUserName = "sa";
            GlobalVars.gSqlUserPassword = "x";
            GlobalVars.gComDatabase = "MAIN";
            GlobalVars.gCurDatabase = "MAIN_2024";
        }

        /// <summary>The folder of the test assembly (the runner keeps the tests in its own application domain).</summary>
        public static readonly string TestFolder = Path.GetDirectoryName(typeof(SqlServerFixture).Assembly.Location);

        /// <summary>The stand-in's built dll: stubs/SqlServer/bin/**/&lt;project name&gt;.dll above the test folder.</summary>
        static string FindStandIn()
        {
            // Walks up parent folders until one holds stubs/SqlServer; if it passes the root, dir
            // ends up null.
            DirectoryInfo dir = new DirectoryInfo(TestFolder);
            while (dir != null && !Directory.Exists(Path.Combine(dir.FullName, "stubs", "SqlServer")))
            {
                dir = dir.Parent;
            }
            if (dir == null)
            {
                throw new DirectoryNotFoundException("stubs/SqlServer not found above " + TestFolder);
            }
            string cStub = Path.Combine(dir.FullName, "stubs", "SqlServer");
            string cName = Path.GetFileNameWithoutExtension(Directory.GetFiles(cStub, "*.csproj")[0]);
            // Among all builds under bin, the newest by last write time wins, and FirstOrDefault
            // gives null when there are none.
            string cDll = Directory.GetFiles(Path.Combine(cStub, "bin"), cName + ".dll", SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTimeUtc).FirstOrDefault();
            if (cDll == null)
            {
                throw new FileNotFoundException("Build stubs/SqlServer first", cName + ".dll");
            }
            return cDll;
        }

        /// <summary>
        /// Tries to connect every 200 ms for up to 60 seconds. If the process exits, it throws at
        /// once with the exit code; past the deadline, it rethrows the last SocketException
        /// unchanged.
        /// </summary>
        void WaitForPort()
        {
            DateTime dEnd = DateTime.Now.AddSeconds(60);
            while (true)
            {
                if (process.HasExited)
                {
                    throw new InvalidOperationException("The SQL Server stand-in stopped with code " + process.ExitCode);
                }
                try
                {
                    using (TcpClient client = new TcpClient())
                    {
                        client.Connect(IPAddress.Loopback, Port);
                        // One successful connect is enough, and using closes the client.
                        return;
                    }
                }
                catch (SocketException)
                {
                    if (DateTime.Now > dEnd)
                    {
                        throw;
                    }
                    Thread.Sleep(200);
                }
            }
        }

        /// <summary>
        /// Kills the process only if it is still running and waits up to 5 seconds. The finally
        /// block disposes the process and deletes the folder even if Kill throws.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (!process.HasExited)
                {
                    process.Kill();
                    process.WaitForExit(5000);
                }
            }
            finally
            {
                process.Dispose();
                // IO and access errors during deletion are swallowed, so Dispose itself does not
                // fail.
                try { Directory.Delete(DataFolder, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
            }
        }
    }

    /// <summary>
    /// The name must match [Collection("SqlServer")] on the test classes, and ICollectionFixture
    /// makes xUnit share one fixture across them.
    /// </summary>
    [CollectionDefinition("SqlServer")]
    public class SqlServerCollection : ICollectionFixture<SqlServerFixture>
    {
    }
}
