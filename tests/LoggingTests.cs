/*
 * Tests two logging pieces. QlmPath.CreateFolderTree builds a directory chain and appends codes to
 * a caller's log string. The static QlmLogEvent.QlmLogFile switches file logging on and off for
 * both QlmLogEvent.LogEvent and Logger.Write.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using QlmIO;
using QlmLogging;
using Xunit;

public class LoggingTests
{
    [Fact]
    public void FolderTreeIsCreatedParentsFirst()
    {
        string root = Path.Combine(Path.GetTempPath(), "tree-" + Guid.NewGuid().ToString("N"));
        string leaf = Path.Combine(root, "a", "b");
        string log = string.Empty;
        try
        {
            QlmPath.CreateFolderTree(leaf, ref log);
            Assert.True(Directory.Exists(leaf));
            int levels = leaf.Split(Path.DirectorySeparatorChar).Length;
            // One code per path segment for each of two passes. For example, /tmp/tree-x/a/b
            // splits into five segments (the first one empty), giving five "S22432" followed by
            // five "S22413".
            Assert.Equal(string.Concat(Enumerable.Repeat("S22432", levels)) + string.Concat(Enumerable.Repeat("S22413", levels)), log);
        }
        finally
        {
            // Runs even when an assert fails, removing the whole tree.
            Directory.Delete(root, true);
        }
    }

    [Fact]
    public void LogWriterWritesEventsOnlyWhileAFileIsSet()
    {
        string file = Path.Combine(Path.GetTempPath(), "log-" + Guid.NewGuid().ToString("N") + ".txt");
        // The file name is static, so it applies to every later event from either API.
        QlmLogEvent.QlmLogFile = file;
        QlmLogEvent.LogEvent(EventLogEntryType.Warning, 7, "Tests", "first");
        Logger.Write(1, 195, "LockFile", "second");
        // Disposing any instance closes the shared writer.
        new QlmLogEvent().Dispose();
        // Setting it to empty stops writing, so the next event must not appear.
        QlmLogEvent.QlmLogFile = string.Empty;
        QlmLogEvent.LogEvent(EventLogEntryType.Error, 8, "Tests", "not written");
        // The file is read only after the writer was closed, so every line is on disk.
        string[] lines = File.ReadAllLines(file);
        File.Delete(file);

        // The first line is a header naming the product rather than an event.
        Assert.Contains("Product=\"DorveTo", lines[0]);
        Assert.Contains(lines, l => l.EndsWith("EventType=\"Warning\" EventID=\"7\" Module=\"Tests\" Message=\"first\""));
        Assert.Contains(lines, l => l.EndsWith("EventType=\"Error\" EventID=\"195\" Module=\"LockFile\" Message=\"second\""));
        Assert.DoesNotContain(lines, l => l.Contains("not written"));
    }
}
