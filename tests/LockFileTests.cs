/*
 * Exercises LockFile, which holds a file at a path for an owner and writes "owner @ time" into it.
 * A second owner waits while the lock is fresh and takes it over once it is stale, and an owner
 * whose name differs only in case gets the lock at once. Dispose deletes the file.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Xunit;

public class LockFileTests
{
    static string NewLockPath()
    {
        // A fresh GUID per test keeps parallel tests off each other's lock file.
        return Path.Combine(Path.GetTempPath(), "lock-" + Guid.NewGuid().ToString("N"));
    }

    [Fact]
    public void LockIsAcquiredAndReleased()
    {
        string path = NewLockPath();
        using (new LockFile(path, "nodeA"))
        {
            Assert.StartsWith("nodeA @ ", File.ReadAllText(path));
        }
        Assert.False(File.Exists(path));
    }

    [Fact]
    public async Task OwnerTakesItsOwnLockAtOnce()
    {
        string path = NewLockPath();
        var first = new LockFile(path, "nodeA");
        var acquire = Task.Run(() => new LockFile(path, "NODEA"));
        // The 10 s delay bounds the wait, and Assert.Same means acquiring finished first.
        Assert.Same(acquire, await Task.WhenAny(acquire, Task.Delay(10000)));
        (await acquire).Dispose();
        Assert.False(File.Exists(path));
    }

    // Waits out the lock's 60 s stale timeout.
    [Fact]
    public async Task FreshForeignLockIsKeptAndStaleOneTakenOver()
    {
        string path = NewLockPath();
        // A foreign lock stamped with the current time, so it counts as fresh.
        File.WriteAllText(path, "nodeB @ " + DateTime.UtcNow.ToString("f"));
        var acquire = Task.Run(() => new LockFile(path, "nodeA"));

        // After 2 s the constructor is still blocked and the file is untouched.
        Assert.NotSame(acquire, await Task.WhenAny(acquire, Task.Delay(2000)));
        Assert.StartsWith("nodeB @ ", File.ReadAllText(path));

        // 90 s covers the 60 s timeout with margin.
        Assert.Same(acquire, await Task.WhenAny(acquire, Task.Delay(90000)));
        Assert.StartsWith("nodeA @ ", File.ReadAllText(path));
        (await acquire).Dispose();
    }
}
