/*
 * Reads Windows Terminal Services data about the current session and lists the processes on the
 * local server through wtsapi32, turning each native record into a ProcessInfo.
 * GetAllAccountProcesses fills a static cache, allProcesses, and sets allProcessesLoaded. The two
 * RetrieveProcessInfo overloads load that cache on first use, then search it with predicates that
 * read a static search field set just before the search. GetNumberOfInstances takes a fresh
 * process list and counts the processes whose file name matches the current program's. Session
 * queries pass a zero server handle and session -1 to mean the local server and the current
 * session.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Security.Permissions;
using System.Security;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.IO;

namespace DorveTo
{
    #region DLLWrapper class

    /// <summary>
    /// Static holder of the native declarations and the helpers built on them; all of its state is
    /// static and shared by every caller in the process.
    /// </summary>
    public static class IsTerminalServer
    {
        /// <summary>
        /// Fills ppProcessInfo with a native array of count WTS_PROCESS_INFO records, which the
        /// caller frees with WTSFreeMemory.
        /// </summary>
        [DllImport("wtsapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        static extern bool WTSEnumerateProcesses(
            System.IntPtr hServer,
            [MarshalAs(UnmanagedType.U4)] int Reserved,
            [MarshalAs(UnmanagedType.U4)] Int32 Version,
            ref IntPtr ppProcessInfo,
            ref Int32 pCount);

        [DllImport("wtsapi32.dll", SetLastError = true)]
        static extern void WTSFreeMemory(System.IntPtr pMemory);

        /// <summary>
        /// When called with zero-length buffers, this reports the needed lengths through cchName
        /// and cchReferencedDomainName, which the private wrapper below uses for a second call.
        /// </summary>
        [DllImport("advapi32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        static extern bool LookupAccountSid(
            string lpSystemName,
            /* Pointer to a SID */
            IntPtr lpSid,
            System.Text.StringBuilder lpName,
            ref int cchName,
            System.Text.StringBuilder lpReferencedDomainName,
            ref int cchReferencedDomainName,
            out SID_NAME_USE peUse);

        /// <summary>
        /// Only the ordinal values matter: SessionNumberInfo is 4, ClientNameInfo is 10 and
        /// InfoClass16 is 16, and these numbers are what WTSQuerySessionInformation receives.
        /// </summary>
        internal enum SessionInfoClass
        {
            InfoClass0,
            InfoClass1,
            InfoClass2,
            InfoClass3,
            SessionNumberInfo,
            InfoClass5,
            InfoClass6,
            InfoClass7,
            InfoClass8,
            InfoClass9,
            ClientNameInfo,
            InfoClass11,
            InfoClass12,
            InfoClass13,
            InfoClass14,
            InfoClass15,
            InfoClass16,
            InfoClass17,
            InfoClass18,
            InfoClass19,
            InfoClass20,
            InfoClass21,
            InfoClass22,
            InfoClass23,
            InfoClass24
        }

        [DllImport("Wtsapi32.dll", SetLastError = true)]
        static extern bool WTSQuerySessionInformation(
            System.IntPtr hServer,
            int sessionId,
            SessionInfoClass wtsInfoClass,
            out System.IntPtr ppBuffer,
            out uint pBytesReturned);

        /// <summary>
        /// The sequential layout must match the native record so that PtrToStructure can read it.
        /// With two ints and two pointers it is 16 bytes in a 32-bit process and 24 in a 64-bit
        /// one, and that size is the stride used to walk the array.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct WTS_PROCESS_INFO
        {
            public int SessionNumber;
            public int ProcessNumber;
            public IntPtr NamePointer;
            public IntPtr SidPointer;
        }


        /// <summary>
        /// Numbering starts at 1, so 0 is not a member of this enum.
        /// </summary>
        internal enum SID_NAME_USE
        {
            SidTypeUser = 1,
            SidTypeGroup,
            SidTypeDomain,
            SidTypeAlias,
            SidTypeWellKnownGroup,
            SidTypeDeletedAccount,
            SidTypeInvalid,
            SidTypeUnknown,
            SidTypeComputer
        }

        /// <summary>
        /// Passed as the session id to mean the current session, and also returned by
        /// GetTerminalServerSessionID when its query fails.
        /// </summary>
        private static int WTS_CURRENT_SESSION = -1;

        /// <summary>
        /// Set by GetAllAccountProcesses even when the process list comes back empty, so later
        /// lookups reuse that result instead of listing processes again.
        /// </summary>
        private static bool allProcessesLoaded;
        /// <summary>
        /// This field and seachpid carry the search key into SearchByName and SearchByPid, because
        /// List.Find passes its predicate only the item.
        /// </summary>
        private static string seachProcessName;
        private static int seachpid;

        /// <summary>
        /// Returns true only when the query succeeds and the protocol type is 1 or 2; a failed
        /// query or a console session gives false.
        /// </summary>
        public static bool IsRunningOnTerminalServer()
        {
            IntPtr ptrClientProtocolType = System.IntPtr.Zero;
            uint dwRetBytes;
            int clientProtocolType;

            #region Comments

            /*
               Client Protocol Type
               ====================
               0 = the console 
               1 = Citrix ICA
               2 = RDP (Microsoft Remote Desktop Services session)
            */

            #endregion

            /* Not using SessionID say that we get data for eg: Client Protocol Type etc for the existing RDP/terminal services session */
            if (!WTSQuerySessionInformation(System.IntPtr.Zero, WTS_CURRENT_SESSION, SessionInfoClass.InfoClass16, out ptrClientProtocolType, out dwRetBytes))
            {
                return false;
            }
            // The first two bytes of the buffer hold the protocol type. Per the table above, 1
            // and 2 are remote sessions and 0 is the console.
            clientProtocolType = Marshal.ReadInt16(ptrClientProtocolType);
            if (clientProtocolType == 1)
            {
                return true;
            }
            if (clientProtocolType == 2)
            {
                return true;
            }
            return false;
        }

        /* Terminal SessionID usually start at 1, Service always start 0  */
        public static int GetTerminalServerSessionID()
        {
            // The buffer returned by the query holds the session number as a 32-bit integer, which
            // is read directly below.
            IntPtr ptrSessionId = System.IntPtr.Zero;
            uint ByteCount;

            if (!WTSQuerySessionInformation(
                    IntPtr.Zero, // WTS_CURRENT_SERVER_HANDLE 
                    WTS_CURRENT_SESSION,
                    SessionInfoClass.SessionNumberInfo,
                    out ptrSessionId,
                    out ByteCount))
            {
                return WTS_CURRENT_SESSION;
            }

            return Marshal.ReadInt32(ptrSessionId);
        }

        /* Not convenient because it can't have client name if user was not launched with rdp */
        public static string GetTerminalServerClientNameWTSAPI()
        {
            IntPtr ppBuffer = System.IntPtr.Zero;
            uint BytesReturned;
            string strClientName = "";

            try
            {
                WTSQuerySessionInformation(
                    IntPtr.Zero, // WTS_CURRENT_SERVER_HANDLE 
                    WTS_CURRENT_SESSION,
                    SessionInfoClass.ClientNameInfo,
                    out ppBuffer,
                    out BytesReturned);

                strClientName = Marshal.PtrToStringAnsi(ppBuffer);
            }
            finally
            {
                ppBuffer = IntPtr.Zero;
            }
            return strClientName;
        }


        /// <summary> 
        /// Get the number of running instances of the current program 
        /// </summary> 
        /// <returns> number of running instances found, 
        /// appInstances contains the list of running instances.
        /// 1 is returned if the current program name is System.
        /// </returns> 
        public static int GetNumberOfInstances(out Hashtable appInstances)
        {
            // The loop below uses this variable as its index, but the method returns the hashtable
            // count, not this value.
            int numberOfInstances = 0;
            ProcessInfo procInfo = null;

            appInstances = new Hashtable();

            //Retrieve the program name from the command line.. 
            string assemblyName = Environment.GetCommandLineArgs()[0];
            // The first command-line argument is the program path, so "C:\Apps\Tool.exe" gives
            // "Tool". Below, this name is compared with each process name, ignoring case and
            // extension.
            string currentProcessName = Path.GetFileNameWithoutExtension(assemblyName);

            // A program named System, in any case, returns 1 at once with an empty table and
            // without listing processes.
            if (string.Compare(currentProcessName, "System", true) == 0)
            {
                return 1;
            }
            else
            {
                ProcessInfo[] processlist = GetAllAccountProcesses();
                for (numberOfInstances = 0; numberOfInstances < processlist.Length; ++numberOfInstances)
                {
                    procInfo = processlist[numberOfInstances];
                    if (string.Compare(Path.GetFileNameWithoutExtension(procInfo.ProcessName), currentProcessName, true) == 0)
                    {
                        // For example, account "admin", pid 412 and session 2 give the key "admin
                        // - (pid: 412 / sid: 2)". The pid gives each running process its own
                        // entry, and the ContainsKey check keeps Add from throwing on a repeated
                        // key.
                        var key = string.Format("{0} - (pid: {1} / sid: {2})", procInfo.Account, procInfo.Pid, procInfo.SessionId);
                        if (!appInstances.ContainsKey(key))
                            appInstances.Add(key, procInfo);
                    }
                }
                return appInstances.Count;
            }
        }

        /// <summary>
        /// Each GetAllAccountProcesses call replaces this whole list, and the RetrieveProcessInfo
        /// overloads search it.
        /// </summary>
        private static List<ProcessInfo> allProcesses = new List<ProcessInfo>();

        /// <summary> 
        /// Load process list in a list and then lookup inside. 
        /// </summary> 
        [SecuritySafeCritical]
        public static ProcessInfo[] GetAllAccountProcesses()
        {
            List<ProcessInfo> processes = new List<ProcessInfo>();
            IntPtr ppProcessInfo = IntPtr.Zero;
            IntPtr handle = IntPtr.Zero;
            Int32 count = 0;

            try
            {
                //Retrieve the Session list 
                bool enumerated = WTSEnumerateProcesses(IntPtr.Zero, 0, 1, ref ppProcessInfo, ref count);
                // ppProcessInfo is moved forward through the array below, so the start address is
                // kept here for WTSFreeMemory.
                handle = ppProcessInfo;
                if (enumerated)
                {
                    // A failed call or a zero count leaves the list empty, and that empty list is
                    // still cached in finally.
                    if (count > 0)
                    {
                        for (int i = 0; i < count; ++i)
                        {
                            WTS_PROCESS_INFO wspi = (WTS_PROCESS_INFO)System.Runtime.InteropServices.Marshal.PtrToStructure(ppProcessInfo, typeof(WTS_PROCESS_INFO));
                            int pid = wspi.ProcessNumber;
                            int session = wspi.SessionNumber;
                            string account = "";
                            string domain = "";
                            SID_NAME_USE sidType = 0;
                            // NamePointer points to a UTF-16 string inside the native buffer; it
                            // is copied out here, before the buffer is freed.
                            string processName = Marshal.PtrToStringUni(wspi.NamePointer);

                            // Resolves the owning account's name and domain from the SID pointer.
                            // sidType starts at 0, which matches no SID_NAME_USE member, so
                            // ToString yields "0" if the lookup leaves it unchanged.
                            LookupAccountSid(wspi.SidPointer, ref account, ref domain, ref sidType);
                            processes.Add(new ProcessInfo(pid, session, processName, account, domain, sidType.ToString()));
                            // Moves to the next record by the managed size of the struct, which
                            // matches the stride of the native array.
                            ppProcessInfo = IntPtr.Add(ppProcessInfo, System.Runtime.InteropServices.Marshal.SizeOf(typeof(WTS_PROCESS_INFO)));
                        }
                    }
                }
            }
            catch
            {
            }
            finally
            {
                // Any exception in the loop is swallowed above, but the buffer is still freed here
                // and the records gathered so far are cached and returned.
                if (handle != IntPtr.Zero)
                {
                    WTSFreeMemory(handle);
                }
                allProcesses = processes;
                allProcessesLoaded = true;
            }
            return processes.ToArray();
        }


        /// <summary>
        /// Matches the full process name exactly and case-sensitively, extension included, unlike
        /// GetNumberOfInstances; returns null when no process matches.
        /// </summary>
        public static ProcessInfo RetrieveProcessInfo(string processname)
        {
            if (!allProcessesLoaded)
                GetAllAccountProcesses();

            // This must be set before Find runs, because SearchByName reads it.
            seachProcessName = processname;
            return allProcesses.Find(SearchByName);
        }

        /// <summary>
        /// Returns the cached process with this pid, or null; the cache is not refreshed after its
        /// first load.
        /// </summary>
        public static ProcessInfo RetrieveProcessInfo(int pid)
        {
            if (!allProcessesLoaded)
                GetAllAccountProcesses();

            seachpid = pid;
            return allProcesses.Find(SearchByPid);
        }

        static bool SearchByName(ProcessInfo process)
        {
            if (string.Equals(process.ProcessName, seachProcessName))
                return true;
            else return false;
        }

        static bool SearchByPid(ProcessInfo process)
        {
            int pid = process.Pid;
            // Comparing the decimal strings gives the same result as comparing the two integers.
            if (string.Compare(pid.ToString(), seachpid.ToString()) == 0)
                return true;
            else return false;
        }


        /// <summary>
        /// Fills account, domain and type from a SID by calling the native function twice.
        /// </summary>
        [SecuritySafeCritical]
        private static void LookupAccountSid(IntPtr SID, ref string account, ref string domain, ref SID_NAME_USE type)
        {
            StringBuilder name = new StringBuilder();
            StringBuilder domainName = new StringBuilder();
            int cchName = 0;
            int referencedDomainName = 0;
            SID_NAME_USE sid_type = 0;

            // In the first call, with zero sizes, the native function writes the required
            // character counts into cchName and referencedDomainName.
            LookupAccountSid(null, SID, name, ref cchName, domainName, ref referencedDomainName, out sid_type);
            // The builders are sized from those counts so that the second call can write the
            // names.
            name = new StringBuilder(cchName);
            domainName = new StringBuilder(referencedDomainName);
            LookupAccountSid(null, SID, name, ref cchName, domainName, ref referencedDomainName, out sid_type);
            account = name.ToString();
            domain = domainName.ToString();
            type = sid_type;
        }
    }
    #endregion

    /// <summary>
    /// Fixed snapshot of one listed process; every value is set at construction and cannot change
    /// afterwards.
    /// </summary>
    public class ProcessInfo
    {
        [Description("Processus ID.")]
        public int Pid { get; }
        [Description("ID de la session.")]
        public int SessionId { get; }
        [Description("Nom du processus.")]
        public string ProcessName { get; }
        [Description("Compte parent.")]
        public string Account { get; }
        [Description("Domaine parent.")]
        public string Domain { get; }
        /// <summary>
        /// Holds the SID_NAME_USE value as text, such as "SidTypeUser", or "0" when the lookup left
        /// it unset.
        /// </summary>
        [Description("Type du SID.")]
        public string SIDType { get; }

        public ProcessInfo(int pid, int sessionid, string processname, string account, string domain, string sidtype)
        {
            this.Pid = pid;
            this.SessionId = sessionid;
            this.ProcessName = processname;
            this.Account = account;
            this.Domain = domain;
            this.SIDType = sidtype;
        }
    }
}
