using System;
using System.IO;
using StandIn;

namespace DalreLor.Tests
{
    /// <summary>
    /// Each test gets a fresh user folder holding a copy of the packaged database, and a stand-in
    /// server started from its seed on port 80, which the code's host names reach through /etc/hosts.
    /// </summary>
    public abstract class StandInTest : IDisposable
    {
        protected static readonly string OutputFolder = Path.GetDirectoryName(typeof(StandInTest).Assembly.Location);
        protected readonly string UserFolder = Path.Combine(Path.GetTempPath(), "dalrelor-tests", Guid.NewGuid().ToString("N"));
        protected readonly StringWriter ServerLog = new StringWriter();
        protected readonly StandInServer Server;

        protected StandInTest(bool copyDatabase = true)
        {
            Environment.CurrentDirectory = OutputFolder;
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", UserFolder);
            Directory.CreateDirectory(Path.Combine(UserFolder, "CyviVio"));
            if (copyDatabase)
                File.Copy(Path.Combine(OutputFolder, "Stid_Trace"), Path.Combine(UserFolder, "CyviVio", "Stid_Trace"));
            Server = new StandInServer(OutputFolder, ServerLog);
            Server.Start("http://*:80/");
        }

        protected string Sql(string query)
        {
            using (var connection = new DataConnection().DBConnection())
            {
                connection.Open();
                return Convert.ToString(new System.Data.SQLite.SQLiteCommand(query, connection).ExecuteScalar());
            }
        }

        public virtual void Dispose()
        {
            Server.Stop();
        }
    }
}
