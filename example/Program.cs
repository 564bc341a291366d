/*
 * Loads settings from the file named by the first argument, then records this run in a SQLite
 * database at the configured DatabasePath and prints how many runs it holds. The console handler
 * is attached before loading, so a load failure reported through NotifyServiceError is printed
 * before Main returns 1. The parameterless GetConnectionWithLock reads Settings.DatabasePath, so
 * Settings must be set first.
 */
using System;
using System.IO;
using CALMENO.Utilities.Configuration;
using CALMENO.Utilities.Services;
using CALMENO.Utilities.SQLite;
using SQLite.Net;

namespace CALMENO.Utilities.Example
{
    public class Settings : Configuration<Settings>
    {
        public string ServiceName { get; set; }
        public string DatabasePath { get; set; }
    }

    public class LocalService : IService, ISQLite
    {
        public Settings Settings { get; set; }

        public bool IsOnline => false;

        public SQLiteConnectionWithLock GetConnectionWithLock() => GetConnectionWithLock(Settings.DatabasePath);

        public SQLiteConnectionWithLock GetConnectionWithLock(string path) => new SQLiteConnectionWithLock(path);
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            ServiceErrorListener.Instance.OnServiceError += (sender, e) => Console.WriteLine("Service error: " + e.Message);
            var service = new LocalService();
            try
            {
                // Load closes the file's stream once it is read.
                service.Settings = Settings.Load(File.OpenRead(args[0]));
            }
            catch (Exception ex) when (ex is ConfigurationException || ex is IOException)
            {
                ServiceErrorListener.Instance.NotifyServiceError(ex, service);
                return 1;
            }
            Console.WriteLine("Service: " + service.Settings.ServiceName);
            Console.WriteLine("Database: " + service.Settings.DatabasePath);

            // The lock is taken inside the connection's using, so it is released before the
            // connection is disposed.
            using (var connection = service.GetConnectionWithLock())
            using (connection.Lock())
            {
                // IF NOT EXISTS keeps rows from earlier runs, so the count grows by one per run on
                // the same database: the third run prints 3.
                connection.Execute("CREATE TABLE IF NOT EXISTS Runs (ServiceName TEXT)");
                connection.Execute("INSERT INTO Runs (ServiceName) VALUES (?)", service.Settings.ServiceName);
                Console.WriteLine("Rows: " + connection.ExecuteScalar<int>("SELECT COUNT(*) FROM Runs"));
            }
            return 0;
        }
    }
}
