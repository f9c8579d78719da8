/*
 * Builds one isolated copy of the site per instance. A temp folder holds a copy of src and a new
 * SQLite database, and web.config is patched with the chosen SQL port and the TigerText flag. The
 * database is seeded with SystemDetails.sql plus any prepareSql, and then serve.sh is started with
 * the web root, three ports and the database path. The constructor returns only after the SQL port
 * accepts connections and /colors.htm answers 200. Execute and Scalar open the same database file
 * directly, so tests can change data under the running page and read what it saved.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using Microsoft.Data.Sqlite;

namespace SystemSettings.Tests;

/// <summary>
/// The page served from a fresh copy of src/ with fresh data: serve.sh's SQL Server stand-in,
/// fastcgi-mono-server4 and nginx on free loopback ports. Each client keeps its own cookies.
/// </summary>
public sealed class PageServer : IDisposable
{
    public static readonly string Repository = FindRepository();
    /// <summary>
    /// Each instance gets its own temp folder, so servers running side by side share no files.
    /// </summary>
    private readonly string folder = Directory.CreateTempSubdirectory("systemsettings-").FullName;
    private readonly Process process;
    private readonly int httpPort;

    public string WebRoot { get; }
    public string DatabaseFile { get; }

    /// <param name="prepareSql">Run on the fresh database before the page first reads it.</param>
    public PageServer(string prepareSql = null, bool tigerText = false)
    {
        WebRoot = Path.Combine(folder, "web");
        DatabaseFile = Path.Combine(folder, "SystemSettings.db");
        CopyFolder(Path.Combine(Repository, "src"), WebRoot);
        httpPort = FreePort();
        int sqlPort = FreePort(), fastCgiPort = FreePort();
        string config = Path.Combine(WebRoot, "web.config");
        // Both Replace calls need the exact text in web.config. If it is absent, the config is
        // left unchanged without any error.
        File.WriteAllText(config, File.ReadAllText(config)
            .Replace("127.0.0.1,14330", "127.0.0.1," + sqlPort)
            .Replace("key=\"TigerText\" value=\"false\"", "key=\"TigerText\" value=\"" + (tigerText ? "true" : "false") + "\""));
        // Seed and prepareSql run as one batch before serve.sh starts, so the page's first read
        // already sees the changed row.
        Execute(File.ReadAllText(Path.Combine(Repository, "src/App_Data/SystemDetails.sql")) + (prepareSql ?? ""));
        process = Process.Start(new ProcessStartInfo("bash", new[] { Path.Combine(Repository, "serve.sh"), WebRoot, httpPort.ToString(), fastCgiPort.ToString(), sqlPort.ToString(), DatabaseFile })
        {
            RedirectStandardOutput = true,
            RedirectStandardError = true,
        });
        // The empty handlers together with BeginOutputReadLine and BeginErrorReadLine keep
        // draining the redirected pipes, so the child processes never block on a full output
        // buffer.
        process.OutputDataReceived += (sender, e) => { };
        process.ErrorDataReceived += (sender, e) => { };
        process.BeginOutputReadLine();
        process.BeginErrorReadLine();
        WaitFor(sqlPort);
        using var client = NewClient();
        // Polls every 200 ms. A failed connection comes out of .Result as an AggregateException
        // and is swallowed until 60 seconds have passed; after that the filter is false and the
        // exception propagates.
        for (var stop = DateTime.Now.AddSeconds(60); ; Thread.Sleep(200))
        {
            try
            {
                if (client.GetAsync("/colors.htm").Result.StatusCode == HttpStatusCode.OK)
                    break;
            }
            catch (AggregateException) when (DateTime.Now < stop)
            {
            }
        }
    }

    /// <summary>A browser: its own cookies, redirects not followed.</summary>
    public Browser NewBrowser()
    {
        return new Browser(NewClient());
    }

    private HttpClient NewClient()
    {
        // With redirects off, tests see the 302 and its Location. Each client has its own
        // CookieContainer, so browsers share no session.
        var handler = new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() };
        var client = new HttpClient(handler) { BaseAddress = new Uri("http://127.0.0.1:" + httpPort), Timeout = TimeSpan.FromMinutes(3) };
        client.DefaultRequestHeaders.UserAgent.ParseAdd("Mozilla/5.0 (X11; Linux x86_64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/120.0 Safari/537.36");
        return client;
    }

    public void Execute(string sql)
    {
        // Pooling=False means no pooled connection keeps the database file open after the call
        // returns.
        using var connection = new SqliteConnection("Data Source=" + DatabaseFile + ";Pooling=False");
        connection.Open();
        using var command = connection.CreateCommand();
        command.CommandText = sql;
        command.ExecuteNonQuery();
    }

    public object Scalar(string sql)
    {
        using var connection = new SqliteConnection("Data Source=" + DatabaseFile + ";Pooling=False");
        connection.Open();
        using var command = connection.CreateCommand();
        command.CommandText = sql;
        // Returns the first column of the first row. SQLite integers come back as long, which is
        // why the tests compare with values like 5L.
        return command.ExecuteScalar();
    }

    public void Dispose()
    {
        // Kill(true) ends bash and every process serve.sh started, before the folder with the
        // database is deleted.
        process.Kill(true);
        process.WaitForExit();
        Directory.Delete(folder, true);
    }

    private static string FindRepository()
    {
        // Walks up from the test output folder to the first folder holding SystemSettings.csproj.
        // If no ancestor holds it, Parent becomes null and the next check throws a
        // NullReferenceException.
        var directory = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(directory.FullName, "SystemSettings.csproj")))
            directory = directory.Parent;
        return directory.FullName;
    }

    private static void CopyFolder(string from, string to)
    {
        Directory.CreateDirectory(to);
        // Database files in src are not copied, so the only database this server gets is the fresh
        // one at DatabaseFile.
        foreach (string file in Directory.GetFiles(from).Where(file => !file.EndsWith(".db")))
            File.Copy(file, Path.Combine(to, Path.GetFileName(file)));
        foreach (string directory in Directory.GetDirectories(from))
            CopyFolder(directory, Path.Combine(to, Path.GetFileName(directory)));
    }

    private static int FreePort()
    {
        // Port 0 lets the system pick a free loopback port, which is read back and released so
        // that serve.sh can bind it.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    private static void WaitFor(int port)
    {
        for (var stop = DateTime.Now.AddSeconds(60); ; Thread.Sleep(200))
        {
            try
            {
                // A completed TCP connect means something is listening. Refused connections throw
                // SocketException and are retried until 60 seconds have passed.
                using var client = new TcpClient("127.0.0.1", port);
                return;
            }
            catch (SocketException) when (DateTime.Now < stop)
            {
            }
        }
    }
}
