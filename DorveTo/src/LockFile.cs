/*
 * Guards against a second run on the same lock file by keeping a text file that names the owning
 * node. The constructor asks FileLock for the file's state. A missing file, or one already naming
 * this node, lets construction go on. A file held by another node is waited on until it goes away
 * or is deleted as stale, and then WriteLock stamps it with this node's name. Dispose deletes the
 * file to release it.
 */
using System;
using System.IO;
using System.Threading;

internal class LockFile : IDisposable
{
    private const string LOCK_FILE = "LockFile";
    private string sLockFile;
    /// <summary>
    /// Milliseconds waited so far. It starts at 0 and is never reset, so waits in FileLock add up
    /// for this instance.
    /// </summary>
    private int CurrentMaxLockTime;
    private string sNodeName;
    private int MaxLockTime = 60000;
    private int TimeStep = 50;
    private int MaxAttempt = 10;

    /// <summary>
    /// Static, so it serializes construction only among instances inside this process; other
    /// processes are kept out only by the file itself.
    /// </summary>
    private static readonly object objLock = new object();

    internal enum LockState { Free = 0, Owned = 1, Busy = 2 };

    public LockFile(string lockFile, string nodeName)
    {
        sLockFile = lockFile;
        lock (objLock)
        {
            sNodeName = nodeName;

            LockState eState = FileLock();
            if (LockState.Free == eState)
            {
                int nAttempt = 0;
                // The file is written up to 12 times: failures at nAttempt 0 through 10 sleep 50
                // ms each, and the twelfth failure, at nAttempt 11, throws.
                while (!WriteLock(nodeName))
                {
                    if (nAttempt > MaxAttempt)
                    {
                        Logger.Write(1, 195, StringResources.LookupString(9101), string.Format("The lock file {0} is already locked.",
                            lockFile));
                        throw new Exception(string.Format("The prog is already running in {0}", lockFile));
                    }

                    ++nAttempt;
                    Thread.Sleep(TimeStep);
                }
            }
            else if (LockState.Busy == eState)
            {
                Logger.Write(1, 200, StringResources.LookupString(9101), string.Format(StringResources.LookupString(8577), lockFile));
                throw new Exception(string.Format("The prog is already running in {0}", lockFile));
            }
        }
    }

    public void Dispose()
    {
        // The file is deleted whatever node it names.
        File.Delete(sLockFile);
    }

    private LockState FileLock()
    {
        LockState eRet = LockState.Busy;
        char[] delimit = { '@' };
        try
        {
            if (File.Exists(sLockFile))
            {
                Logger.Write(2, 155, StringResources.LookupString(9904), string.Format(StringResources.LookupString(9953), sLockFile));
                try
                {
                    using (StreamReader sr = File.OpenText(sLockFile))
                    {
                        // Only the text before the first '@' counts as owner, without the space
                        // written before the '@'.
                        string sOwner = sr.ReadLine().Split(delimit)[0].Trim();
                        // Case-insensitive, so "NodeA" and "nodea" count as the same owner and the
                        // lock is treated as already held.
                        if (0 == string.Compare(sOwner, sNodeName, true))
                        {
                            Logger.Write(2, 160, StringResources.LookupString(9904), string.Format(StringResources.LookupString(9937), sLockFile, sOwner));
                            return LockState.Owned;
                        }
                    }
                }
                catch (Exception e)
                {
                    Logger.Write(1, 165, StringResources.LookupString(9904),
                        string.Format("Read lock file {0} error. Unable to lock it ({1})",
                        sLockFile, e.Message));
                }

                // Each pass adds 50 ms. Past 60000 ms, after 1201 passes or about a minute, every
                // further pass tries to delete the file as stale.
                while (File.Exists(sLockFile))
                {
                    if (CurrentMaxLockTime > MaxLockTime)
                    {
                        try
                        {
                            Logger.Write(4, 175, StringResources.LookupString(9904), string.Format(StringResources.LookupString(9369), sLockFile));
                            File.Delete(sLockFile);
                        }
                        catch (Exception e)
                        {
                            Logger.Write(2, 180, StringResources.LookupString(9904), string.Format(StringResources.LookupString(9266), sLockFile, e.Message));
                        }
                    }

                    CurrentMaxLockTime += TimeStep;
                    Thread.Sleep(TimeStep);
                }
                // Free here means the other owner's file is gone. The file itself is written
                // afterwards by WriteLock.
                eRet = LockState.Free;
            }
            else
            {
                Logger.Write(4, 170, StringResources.LookupString(9904), string.Format("No lock for {0}. Locking it.", sLockFile));
                return LockState.Free;
            }
        }
        catch (Exception e)
        {
            Logger.Write(1, 185, StringResources.LookupString(9904), string.Format(StringResources.LookupString(9307),
                sLockFile, e.Message));
        }
        return eRet;
    }

    private bool WriteLock(string nodeName)
    {
        bool bRet = false;
        try
        {
            // CreateText replaces any existing file. The "{0} @ {1:f}" layout is what FileLock
            // splits at '@' to read back the owner.
            using (StreamWriter sw = File.CreateText(sLockFile))
            {
                sw.Write(
                    "{0} @ {1:f}", nodeName, DateTime.UtcNow
                );
            }
            bRet = true;
        }
        catch (Exception e)
        {
            Logger.Write(4, 190, StringResources.LookupString(9542), string.Format(StringResources.LookupString(10855),
                sLockFile, nodeName, e.Message));
        }
        return bRet;
    }
}
