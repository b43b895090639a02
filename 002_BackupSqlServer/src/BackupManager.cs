/*
 * Runs SQL Server BACKUP DATABASE and RESTORE DATABASE over one SqlConnection that is created in
 * the constructor and reused by every call. Each operation attaches an InfoMessage handler for its
 * duration and opens the connection if needed. It then builds T-SQL with the name and path escaped
 * and runs it with no command timeout. The server's STATS messages are turned into integer
 * percentages for an IProgress<int>. Restore puts the database in single-user mode first and
 * returns it to multi-user afterwards. Dispose releases the shared connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;

public class BackupManager : IDisposable
{
    private readonly string _connectionString;
    /// <summary>
    /// Shared by every method and opened lazily on first use; it stays open between calls until
    /// Dispose.
    /// </summary>
    private SqlConnection _connection;

    public BackupManager(string connectionString)
    {
        _connectionString = connectionString;
        _connection = new SqlConnection(_connectionString);
        // Left off so a server error of severity 16 or lower throws and ends the command; the STATS
        // lines still arrive as InfoMessage events.
        _connection.FireInfoMessageEventOnUserErrors = false;
    }

    /// <summary>
    /// A failed connect surfaces as an exception from OpenAsync rather than as a false result.
    /// </summary>
    public async Task<bool> TestConnectionAsync()
    {
        if (_connection.State != ConnectionState.Open)
        {
            await _connection.OpenAsync();
        }
        return _connection.State == ConnectionState.Open;
    }

    // Backup with progress reporting via InfoMessage PERCENT parsing
    public async Task BackupDatabaseAsync(string databaseName, string backupFilePath, IProgress<int> progress, CancellationToken cancellationToken = default)
    {
        // Whitespace-only values are also rejected, though they are reported as
        // ArgumentNullException.
        if (string.IsNullOrWhiteSpace(databaseName)) throw new ArgumentNullException(nameof(databaseName));
        if (string.IsNullOrWhiteSpace(backupFilePath)) throw new ArgumentNullException(nameof(backupFilePath));

        // Subscribe to InfoMessage and parse any percent reports
        SqlInfoMessageEventHandler handler = (s, e) =>
        {
            // Exceptions from parsing or from progress.Report are discarded so the event handler
            // never throws into the connection's message dispatch.
            try
            {
                // One event can carry several messages; only those that parse to a percentage are
                // reported, so "10 percent processed." reports 10.
                foreach (SqlError err in e.Errors)
                {
                    string msg = err.Message;
                    int? percent = ParsePercentFromMessage(msg);
                    if (percent.HasValue)
                    {
                        progress?.Report(percent.Value);
                    }
                }
            }
            catch
            {
                // swallow parsing errors
            }
        };
        // Attached before opening so no message is missed, and detached in finally. Otherwise
        // handlers would pile up on the shared connection, and later operations would also report
        // to earlier progress objects.
        _connection.InfoMessage += handler;

        try
        {
            if (_connection.State != ConnectionState.Open)
            {
                await _connection.OpenAsync();
            }

            // Doubling ']' keeps the name inside its brackets and doubling the single quote keeps
            // the path inside its string literal, so "a]b" becomes [a]]b]. STATS = 1 asks the
            // server for a progress message at each percent.
            string sql = string.Format(
                "\nBACKUP DATABASE [{0}]\nTO DISK = N'{1}'\nWITH FORMAT, INIT, SKIP, STATS = 1;",
                databaseName.Replace("]", "]]"), backupFilePath.Replace("'", "''"));

            using (var cmd = _connection.CreateCommand())
            {
                cmd.CommandText = sql;
                // Zero removes the time limit, so a long backup only stops by finishing, failing
                // or through the cancellation token.
                cmd.CommandTimeout = 0;
                await cmd.ExecuteNonQueryAsync(cancellationToken);
            }
        }
        finally
        {
            _connection.InfoMessage -= handler;
        }
    }

    // Restore with progress reporting via InfoMessage PERCENT parsing
    public async Task RestoreDatabaseAsync(string databaseName, string backupFilePath, IProgress<int> progress, CancellationToken cancellationToken = default)
    {
        if (string.IsNullOrWhiteSpace(databaseName)) throw new ArgumentNullException(nameof(databaseName));
        if (string.IsNullOrWhiteSpace(backupFilePath)) throw new ArgumentNullException(nameof(backupFilePath));

        // Subscribe to InfoMessage and parse any percent reports
        SqlInfoMessageEventHandler handler = (s, e) =>
        {
            try
            {
                foreach (SqlError err in e.Errors)
                {
                    string msg = err.Message;
                    int? percent = ParsePercentFromMessage(msg);
                    if (percent.HasValue)
                    {
                        progress?.Report(percent.Value);
                    }
                }
            }
            catch
            {
                // swallow parsing errors
            }
        };
        _connection.InfoMessage += handler;

        try
        {
            if (_connection.State != ConnectionState.Open)
            {
                await _connection.OpenAsync();
            }

            // Escaped once and reused by all three statements so they address the same database.
            string safeName = databaseName.Replace("]", "]]");
            // ROLLBACK IMMEDIATE rolls back and disconnects other sessions so the restore can take
            // exclusive use of the database.
            string setSingle = string.Format("ALTER DATABASE [{0}] SET SINGLE_USER WITH ROLLBACK IMMEDIATE;", safeName);
            string restoreSql = string.Format(
                "\nRESTORE DATABASE [{0}]\nFROM DISK = N'{1}'\nWITH REPLACE, STATS = 1;",
                safeName, backupFilePath.Replace("'", "''"));
            string setMulti = string.Format("ALTER DATABASE [{0}] SET MULTI_USER;", safeName);

            using (var cmd = _connection.CreateCommand())
            {
                // Zero removes the time limit for both the restore batch and the MULTI_USER batch.
                cmd.CommandTimeout = 0;
                // MULTI_USER runs as its own batch right after the restore on the same connection,
                // also when the restore fails or is cancelled.
                cmd.CommandText = setSingle + restoreSql;
                try
                {
                    // The single-user switch and the restore go to the server together as one
                    // batch.
                    await cmd.ExecuteNonQueryAsync(cancellationToken);
                }
                finally
                {
                    cmd.CommandText = setMulti;
                    // Uses CancellationToken.None so a token that already cancelled the restore
                    // cannot also stop the return to multi-user.
                    await cmd.ExecuteNonQueryAsync(CancellationToken.None);
                }
            }
        }
        finally
        {
            _connection.InfoMessage -= handler;
        }
    }

    // Parse messages like "10 percent processed." or "Processed 42 %" and return int percent
    private int? ParsePercentFromMessage(string message)
    {
        // Null or blank messages yield no percentage.
        if (string.IsNullOrWhiteSpace(message)) return null;

        // Check for pattern "<num> percent"
        var match = Regex.Match(message, @"(\d{1,3})\s*percent", RegexOptions.IgnoreCase);
        // Captures up to three digits before "percent" and clamps the value to 0..100, so "150
        // percent" reports 100.
        if (match.Success && int.TryParse(match.Groups[1].Value, out int val))
        {
            return Math.Min(100, Math.Max(0, val));
        }
        // Check for "Processed <num>%"
        match = Regex.Match(message, @"Processed\s+(\d{1,3})\s*%", RegexOptions.IgnoreCase);
        // Tried only when the first pattern fails, for the "Processed 42 %" form.
        if (match.Success && int.TryParse(match.Groups[1].Value, out val))
        {
            return Math.Min(100, Math.Max(0, val));
        }
        // A message such as "Processed 320 pages" matches neither pattern and reports nothing.
        return null;
    }

    public void Dispose()
    {
        // Any exception thrown while disposing the connection is discarded.
        try { _connection?.Dispose(); } catch { }
    }
}
