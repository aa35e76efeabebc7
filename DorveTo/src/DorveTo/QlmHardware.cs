using System;
using System.Collections;
using System.Collections.Generic;
using System.DirectoryServices.ActiveDirectory;
using System.IO;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Principal;
using System.Text;
using Microsoft.Win32;
using Newtonsoft.Json;

namespace DorveTo
{

    /// <summary>
    ///     Provides methods to obtain various identifier(s) from the hardware, such
    ///     as motherboard, BIOS, CPU, hard drive, and MAC address.
    ///     Use these identifiers to tie your software application to the hardware
    ///     for licensing or versioning your software application.
    ///     This class is only supported under Windows 7, 8, 8.1, 10 and 11 thru WMI.
    /// </summary>
    /// <remarks>
    ///     This class adds the possibility to specify invalid
    ///     indentifiers for each operation it supports.
    /// </remarks>
    [Serializable]
    [ProgId("Bratelor.QlmHardware")]
    [Guid("81E3115F-9F8C-47C8-9AB6-2DA6F317CF01")]
    [ComVisible(true)]
    public class QlmHardware : IQlmHardware
    {
#region structs

        /// <summary>
        /// Labels for the sources a system identifier can be taken from, with None as zero; the
        /// selection methods below work from integer bitmask values rather than from this enum.
        /// </summary>
        private enum SystemIdentifierSource
        {
            None = 0,
            ComputerName = 1,
            MacAddress = 2,
            VolumeSerial = 3,
            BiosSerial = 4,
            MotherboardSerial = 5,
            EnclosureSerial = 6
        }

#endregion
#region consts

        /// <summary>
        /// Namespace passed explicitly to the computer-system and operating-system searches; the
        /// other searches use the searcher's default scope.
        /// </summary>
        private const string WQL_ROOT_CIMV2 = @"root\CIMV2";
        private const string WQL_SELECT_COMPUTER_SYSTEM = "SELECT * FROM Win32_ComputerSystem";
        private const string WQL_SELECT_OPERATING_SYSTEM = "SELECT * FROM Win32_OperatingSystem";
        private const string WQL_MANUFACTURER = "Manufacturer";
        /// <summary>
        /// The three vendor markers are lowercase because the VM checks lower the WMI Manufacturer
        /// and Model values before calling Contains, which is case-sensitive.
        /// </summary>
        private const string WQL_MICROSOFT = "microsoft";
        private const string WQL_VMWARE = "vmware";
        private const string WQL_MODEL = "Model";
        private const string WQL_VIRTUALBOX = "virtualbox";
        private const string WQL_SELECT_PROCESSOR = "Select * FROM WIN32_Processor";
        private const string WQL_PROCESSOR_ID = "ProcessorId";
        private const string WQL_LOGICAL_DISK = "Win32_LogicalDisk";
        private const string WQL_COMPUTER_SYSTEM_PRODUCT = "ComputerSystemProduct ";
        private const string WQL_NAME = "Name";
        private const string WQL_VOLUME_SERIAL_NUMBER = "VolumeSerialNumber";
        private const string WQL_MAC_ADDRESS = "MACAddress";
        private const string WQL_SELECT_BIOS = "Select * FROM Win32_BIOS";
        private const string WQL_SERIAL_NUMBER = "SerialNumber";
        private const string WQL_SELECT_BASEBOARD = "Select * FROM Win32_Baseboard";
        /// <summary>
        /// Keeps only adapters whose NetConnectionStatus has a value, so adapters without a
        /// connection status never reach the MAC address methods.
        /// </summary>
        private const string WQL_SELECT_NETWORK_ADAPTER = "select * from Win32_NetworkAdapter where NetConnectionStatus <> null";

#endregion

#region Fields

        /// <summary>
        /// Prefix, substring and exact-match lists used by IsValidIdentifier1; since
        /// IsValidIdentifier2 calls IsValidIdentifier1 first, these lists reject candidates for
        /// both checks.
        /// </summary>
        private readonly List<string> invalidUniqueSystemIdentifiersStartsWith1;
        private readonly List<string> invalidUniqueSystemIdentifiersContains1;
        private readonly List<string> invalidUniqueSystemIdentifiersExactMatch1;
        /// <summary>
        /// Second-tier lists consulted only by IsValidIdentifier2, and only after the first-tier
        /// lists have passed the identifier.
        /// </summary>
        private readonly List<string> invalidUniqueSystemIdentifiersStartsWith2;
        private readonly List<string> invalidUniqueSystemIdentifiersContains2;
        private readonly List<string> invalidUniqueSystemIdentifiersExactMatch2;
        /// <summary>
        /// Lowercased tokens parsed from UniqueSystemIdentifierExceptions; null until that setter
        /// receives a non-empty value, and an identifier equal to any token is treated as invalid.
        /// </summary>
        private List<string> exceptionsUniqueSystemIdentifiers;
        /// <summary>
        /// Raw text last assigned to UniqueSystemIdentifierExceptions, returned unchanged by its
        /// getter.
        /// </summary>
        private string exceptionsUniqueSystemIdentifiersCsv;

#endregion

#region ctor

        /// <summary>
        ///     Initializes a new instance of the <see cref="QlmHardware" /> class.
        /// </summary>
        public QlmHardware()
        {
            // Matched with StartsWith against the lowered, trimmed identifier, so the entries are
            // lowercase: "To Be Filled By O.E.M." becomes "to be filled by o.e.m.", starts with
            // "to be filled" and is rejected.
            invalidUniqueSystemIdentifiersStartsWith1 = new List<string>
            {
                "base",
                "none",
                "not",
                "invalid",
                "to be filled",
                "type2",
                "default",
                "tobefilled"
            };

            // Substring entries are lowered at comparison time, so "XXXXXXXX" and "NULL" match in
            // any case; "abc12345678" contains "12345678" and fails.
            invalidUniqueSystemIdentifiersContains1 = new List<string>
            {
                "12345678",
                "XXXXXXXX",
                "NULL"
            };

            // Starts empty, so the exact-match step of IsValidIdentifier1 rejects nothing by
            // default.
            invalidUniqueSystemIdentifiersExactMatch1 = new List<string>();

            // Second-tier prefixes checked only by IsValidIdentifier2, for example rejecting "n/a"
            // or any value that begins with eight zeros.
            invalidUniqueSystemIdentifiersStartsWith2 = new List<string>
            {
                "n/a",
                "oemchassisserialnumber",
                "00000000",
                "xxxxxxxx"
            };

            // Second-tier substrings; "defaultstring" anywhere in the identifier rejects it.
            invalidUniqueSystemIdentifiersContains2 = new List<string>
            {
                "xxxxxxxx",
                "null",
                "defaultstring"
            };

            // Compared with OrdinalIgnoreCase, so "OEM" or "Serial#" are rejected only as whole
            // values, while "OEM-12345" passes this particular list.
            invalidUniqueSystemIdentifiersExactMatch2 = new List<string>
            {
                "oem",
                "chassisserialnumber",
                "serial#",
                "0"
            };
        }

#endregion

#region static methods

        /// <summary>
        ///     GetSystemWow64Directory
        /// </summary>
        /// <param name="lpBuffer"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        [DllImport("Kernel32.dll", EntryPoint = "GetSystemWow64Directory")]
        public static extern int GetSystemWow64Directory(
            [In] [Out] [MarshalAs(UnmanagedType.LPStr)]
            StringBuilder lpBuffer,
            [MarshalAs(UnmanagedType.U4)] uint size);

        /// <summary>
        /// Return code that IsRunningAsUwp compares against; GetCurrentPackageFullName returns it
        /// when the process has no package identity.
        /// </summary>
        private const long APPMODEL_ERROR_NO_PACKAGE = 15700L;

        /// <summary>
        /// Returns a Win32 error code instead of throwing; a first call with a zero length writes
        /// the required buffer length into packageFullNameLength.
        /// </summary>
        [DllImport("kernel32.dll", EntryPoint = "GetCurrentPackageFullName", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern int GetCurrentPackageFullName(ref int packageFullNameLength, StringBuilder packageFullName);

#endregion

#region Instance methods

        /// <summary>
        ///     Determines whether the [is running on vm].
        /// </summary>
        /// <returns></returns>
        public bool RunningOnVM()
        {
            // Combines the checks of RunningOnHyperV, RunningOnVMWare, RunningOnVirtualBox and
            // RunningOnKVM in one pass over the Win32_ComputerSystem rows, stopping at the first
            // row that matches any of them; WMI failures are swallowed and give false.
            string manufacturer = default, model = default;
            var result = false;
            try
            {
                //Check for known manufacturers
                using (ManagementObjectCollection.ManagementObjectEnumerator enumerator
                       = new ManagementObjectSearcher(WQL_ROOT_CIMV2,
                           WQL_SELECT_COMPUTER_SYSTEM)
                           .Get().GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        var managementObject = (ManagementObject)enumerator.Current;
                        // GetStringProperty never returns null, so ToLower is safe even when the
                        // property is missing, and the comparisons below work on these lowercased
                        // copies.
                        manufacturer = GetStringProperty(managementObject, WQL_MANUFACTURER).ToLower();
                        model = GetStringProperty(managementObject, WQL_MODEL).ToLower();

                        if (!string.IsNullOrEmpty(manufacturer))
                        {
                            if (manufacturer.Contains(WQL_MICROSOFT))
                            {
                                // A Microsoft manufacturer with a model containing "virtual" is
                                // the Hyper-V signature; other Microsoft hardware falls through to
                                // the later tests.
                                if (model.Contains("virtual"))
                                {
                                    // check for hyper-v
                                    result = true;
                                    if (result) break;
                                }
                            }
                        }

                        if (!string.IsNullOrEmpty(manufacturer))
                        {
                            // VMware is recognised by manufacturer only, while VirtualBox below is
                            // recognised by model only.
                            if (manufacturer.Contains(WQL_VMWARE))
                            {
                                result = true;
                                if (result) break;
                            }
                        }

                        if (!string.IsNullOrEmpty(model))
                        {
                            if (model.Contains(WQL_VIRTUALBOX))
                            {
                                result = true;
                                if (result) break;
                            }
                        }

                        if (!string.IsNullOrEmpty(manufacturer))
                        {
                            if (!string.IsNullOrEmpty(model))
                            {
                                // Both values must equal the literals exactly after lowering, so
                                // manufacturer "Red Hat" with model "KVM" matches, while a
                                // manufacturer such as "Red Hat, Inc." does not.
                                if (manufacturer == "red hat" && model == "kvm")
                                {
                                    result = true;
                                    if (result) break;
                                }
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            // Stays false when no row matches or the query throws.
            return result;
        }


        /// <summary>
        ///     Determines whether [is running on vm ware].
        /// </summary>
        /// <returns></returns>
        public bool RunningOnVMWare()
        {
            // Same manufacturer test as the VMware branch of RunningOnVM: true for the first
            // Win32_ComputerSystem row whose lowered Manufacturer contains "vmware".
            var result = false;

            try
            {
                //Check for known manufacturers
                using (ManagementObjectCollection.ManagementObjectEnumerator enumerator
                       = new ManagementObjectSearcher(WQL_ROOT_CIMV2, WQL_SELECT_COMPUTER_SYSTEM).Get().GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        var item = (ManagementObject)enumerator.Current;
                        if (GetStringProperty(item, WQL_MANUFACTURER).ToLower().Contains(WQL_VMWARE))
                        {
                            result = true;
                            if (result) break;
                        }
                    }
                }
            }
            catch
            {
            }

            return result;
        }


        /// <summary>
        ///     Determines whether [is running on hyper v].
        /// </summary>
        /// <returns></returns>
        public bool RunningOnHyperV()
        {
            string manufacturer = default, model = default;
            var result = false;
            try
            {
                using (ManagementObjectCollection.ManagementObjectEnumerator enumerator
                       = new ManagementObjectSearcher(WQL_ROOT_CIMV2,
                           WQL_SELECT_COMPUTER_SYSTEM)
                           .Get().GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        var managementObject = (ManagementObject)enumerator.Current;
                        manufacturer = GetStringProperty(managementObject, WQL_MANUFACTURER).ToLower();
                        model = GetStringProperty(managementObject, WQL_MODEL).ToLower();

                        // A row is skipped unless the manufacturer is present, contains
                        // "microsoft" and the model contains "virtual"; the first row that passes
                        // all three gives true.
                        if (string.IsNullOrEmpty(manufacturer)) continue;
                        if (!manufacturer.Contains(WQL_MICROSOFT)) continue;
                        if (!model.Contains("virtual")) continue;
                        // check for hyper-v
                        result = true;
                        if (result) break;
                    }
                }
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        ///     Determines whether [is running on virtual box].
        /// </summary>
        /// <returns></returns>
        public bool RunningOnVirtualBox()
        {
            var result = false;
            try
            {
                using (ManagementObjectCollection.ManagementObjectEnumerator enumerator
                       = new ManagementObjectSearcher(WQL_ROOT_CIMV2,
                           WQL_SELECT_COMPUTER_SYSTEM)
                           .Get().GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        var item = (ManagementObject)enumerator.Current;
                        // Matches on Model, not Manufacturer, and the lowering makes the
                        // containment test case-insensitive.
                        if (GetStringProperty(item, WQL_MODEL).ToLower().Contains(WQL_VIRTUALBOX))
                        {
                            result = true;
                            if (result) break;
                        }
                    }
                }
            }
            catch
            {
            }

            return result;
        }


        /// <summary>
        ///     Determines whether [is running on KVM].
        /// </summary>
        /// <returns></returns>
        public bool RunningOnKVM()
        {
            string manufacturer = default, model = default;
            var result = false;

            try
            {
                using (ManagementObjectCollection.ManagementObjectEnumerator enumerator
                       = new ManagementObjectSearcher(WQL_ROOT_CIMV2, WQL_SELECT_COMPUTER_SYSTEM).Get()
                           .GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        var managementObject = (ManagementObject)enumerator.Current;
                        manufacturer = GetStringProperty(managementObject, WQL_MANUFACTURER).ToLower();
                        model = GetStringProperty(managementObject, WQL_MODEL).ToLower();

                        // Requires exact lowered equality for both values, the same rule as the
                        // KVM branch of RunningOnVM.
                        if (!string.IsNullOrEmpty(manufacturer))
                            if (!string.IsNullOrEmpty(model))
                                if (manufacturer == "red hat" && model == "kvm")
                                {
                                    result = true;
                                    if (result) break;
                                }
                    }
                }
            }
            catch
            {
            }

            return result;
        }


        /// <summary>
        ///     Is the application running on terminal server?
        /// </summary>
        /// <returns>True if running on terminal server; False otherwise</returns>
        public bool RunningOnTerminalServer()
        {
            var result = false;
            try
            {
                // Reads the Windows Forms remote-session flag; any exception leaves the result
                // false.
                result = System.Windows.Forms.SystemInformation.TerminalServerSession;
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        ///     Gets the name of the Windows user who runs the current process.
        /// </summary>
        /// <param name="errorMessage">Error Message</param>
        /// <returns>The user name if successful, string.Empty otherwise.</returns>
        /// <remarks>
        ///     This library doesn't not use this method internally by default.
        ///     If you would like to filter the license behind the current user, this
        ///     method enables you to do so.
        ///     Make certain you use C# DorveTo.QlmHardware.GetLoggedInUser(out string errorMessage)
        ///     instead of COM version DorveTo.QlmHardware.GetLoggedInUser(out string errorMessage)
        /// </remarks>
        public string GetLoggedInUser(out string errorMessage)
        {
            string user;
            errorMessage = string.Empty;
            user = string.Empty;
            var principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
            if (principal != null)
                user = principal.Identity.Name;
            // errorMessage is set only when no name came back; exceptions from the identity calls
            // are not caught here and reach the caller.
            if (string.IsNullOrEmpty(user))
                errorMessage = "Could not retrieve the logged in user.";

            return user;
        }


        /// <summary>
        ///     Gets the remote terminal server unique identifier.
        /// </summary>
        /// <returns>The unique identifier, or string.Empty when not running on terminal server.</returns>
        /// <remarks>
        ///     Make certain you use C# DorveTo.QlmHardware.GetTerminalServerUniqueIdentifier()
        ///     instead of COM version DorveTo.QlmHardware.GetTerminalServerUniqueIdentifier()
        /// </remarks>
        public string GetTerminalServerUniqueIdentifier()
        {
            string osVersion, user, uniqueIdentifier = string.Empty;
            // Outside a remote session the result is empty; inside one it joins the application
            // id, OS version string and process user with underscores, as in
            // "appId_osVersion_user". No try block guards these calls, so their exceptions reach
            // the caller.
            if (System.Windows.Forms.SystemInformation.TerminalServerSession)
            {
                int appId = AppInfo.GetAppId();
                osVersion = AppInfo.GetOSVersion();
                user = new WindowsPrincipal(WindowsIdentity.GetCurrent()).Identity.Name;
                uniqueIdentifier = string.Format("{0}_{1}_{2}",
                    appId, osVersion, user);
            }

            return uniqueIdentifier;
        }

        /// <summary>
        ///     Firsts the CPUID.
        /// </summary>
        /// <returns></returns>
        public string GetFirstCPUID_Obsolete()
        {
            var result = "";

            try
            {
                // Uses the searcher's default scope and returns the first processor whose
                // ProcessorId is non-empty; empty when no processor has one or the query fails.
                using (ManagementObjectCollection.ManagementObjectEnumerator enumerator
                       = new ManagementObjectSearcher(WQL_SELECT_PROCESSOR).Get().GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        var item = (ManagementObject)enumerator.Current;
                        result = GetStringProperty(item, WQL_PROCESSOR_ID);
                        if (!string.IsNullOrEmpty(result))
                        {
                            return result;
                        }
                    }
                }
            }

            //It doesn't really matter what the exception is, we will silence it all.
            catch
            {
            }

            return string.Empty;
        }

        /// <summary>
        ///     CPUs the IDs.
        /// </summary>
        /// <returns></returns>
        public string GetCPUIDs_Obsolete()
        {
            var result = "";

            try
            {
                using (ManagementObjectCollection.ManagementObjectEnumerator enumerator
                       = new ManagementObjectSearcher(WQL_SELECT_PROCESSOR).Get().GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        var item = (ManagementObject)enumerator.Current;
                        var temp = GetStringProperty(item, WQL_PROCESSOR_ID);
                        if (!string.IsNullOrEmpty(temp))
                        {
                            // The separator goes only between entries, so two processors give
                            // "id1;id2" with no trailing semicolon, and processors with empty ids
                            // are skipped.
                            if (!string.IsNullOrEmpty(result))
                                result += ";";
                            result += temp;
                        }
                    }
                }
            }

            //It doesn't really matter what the exception is, we will silence it all.
            catch
            {
            }

            return result;
        }


        /// <summary>
        ///     Firsts the volume serial number.
        /// </summary>
        /// <returns></returns>
        public string GetFirstVolumeSerialNumber()
        {
            string temp;
            try
            {
                var scope = new ManagementScope(@"\\localhost\ROOT\CIMV2");
                // Limits the logical disks to the DriveType values listed, then takes the first
                // disk that has both a Name and a VolumeSerialNumber.
                var query = new ObjectQuery("SELECT * FROM Win32_LogicalDisk Where DriveType = 0 or DriveType = 1 or DriveType = 3 Or DriveType = 5");
                var searcher = new ManagementObjectSearcher(scope, query);

                using (ManagementObjectCollection.ManagementObjectEnumerator enumerator = searcher.Get().GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        var managementObject = (ManagementObject)enumerator.Current;
                        // A failure on one disk is swallowed so the loop moves on to the next disk
                        // instead of abandoning the search.
                        try
                        {
                            if (string.IsNullOrEmpty(GetStringProperty(managementObject, WQL_NAME)))
                            {
                                continue;
                            }
                            temp = GetStringProperty(managementObject, WQL_VOLUME_SERIAL_NUMBER);
                            if (!string.IsNullOrEmpty(temp))
                            {
                                // Trimmed here, whereas FirstLogicalDiskVolumeSerialNumber and
                                // GetVolumeSerialNumber return the raw value.
                                return temp.Trim();
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }

            return string.Empty;
        }


        /// <summary>
        /// Like GetFirstVolumeSerialNumber but over every Win32_LogicalDisk instance, with no
        /// DriveType filter and no per-disk exception handling, so one failing disk ends the search
        /// with an empty result.
        /// </summary>
        private string FirstLogicalDiskVolumeSerialNumber()
        {
            try
            {
                var managementObjectCollection = new ManagementClass(WQL_LOGICAL_DISK).GetInstances();
                using (ManagementObjectCollection.ManagementObjectEnumerator enumerator = managementObjectCollection
                           .GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        var item = (ManagementObject)enumerator.Current;
                        if (!string.IsNullOrEmpty(GetStringProperty(item, WQL_NAME)))
                        {
                            var temp = GetStringProperty(item, WQL_VOLUME_SERIAL_NUMBER);
                            if (!string.IsNullOrEmpty(temp))
                            {
                                return temp;
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            return string.Empty;
        }

        /// <summary>
        ///     Volumes the serial number.
        /// </summary>
        /// <param name="volumeName">Name of the volume.</param>
        /// <returns></returns>
        public string GetVolumeSerialNumber(string volumeName)
        {
            try
            {
                var managementObjectCollection = new ManagementClass(WQL_LOGICAL_DISK).GetInstances();
                using (ManagementObjectCollection.ManagementObjectEnumerator enumerator = managementObjectCollection
                           .GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        var item = (ManagementObject)enumerator.Current;
                        // Case-insensitive comparison with the disk Name, so "c:" matches "C:" but
                        // "C:\" does not; the first match returns its serial even if empty, and no
                        // match or a failure returns empty.
                        if (string.Compare(GetStringProperty(item, WQL_NAME), volumeName, true) == 0)
                        {
                            return GetStringProperty(item, WQL_VOLUME_SERIAL_NUMBER);
                        }
                    }
                }
            }
            catch
            {
            }

            return string.Empty;
        }

        /// <summary>
        ///     Results the S m bios UUI d_ obsolete.
        /// </summary>
        /// <returns></returns>
        public string GetSMBiosUUID()
        {
            string result = string.Empty;

            // Connects to the local machine's root\CIMV2 through an explicit scope and reads UUID
            // from Win32_ComputerSystemProduct.
            string machine = "localhost";
            try
            {
                var scope =
                    new ManagementScope(string.Format("\\\\{0}\\root\\CIMV2", machine), null);

                scope.Connect();

                var wmiQuery = new ObjectQuery("SELECT UUID FROM Win32_ComputerSystemProduct");

                using (ManagementObjectCollection.ManagementObjectEnumerator
                       enumerator = new ManagementObjectSearcher(scope, wmiQuery).Get().GetEnumerator())
                {
                    // Every row overwrites result, so with several rows the last one wins; if
                    // reading UUID fails on a row, the catch keeps whatever earlier rows gave.
                    while (enumerator.MoveNext())
                    {
                        result = ((ManagementObject)enumerator.Current)["UUID"].ToString();
                    }
                }
            }
            catch
            {
            }

            return result.Trim();
        }

        /// <summary>
        ///     Firsts the MAC address.
        /// </summary>
        /// <returns></returns>
        public string GetFirstMACAddress()
        {
            // Keeps the separators exactly as WMI reports them.
            return GetFirstMACAddress(false);
        }


        /// <summary>
        ///     Firsts the MAC address.
        /// </summary>
        /// <param name="stripSeparator">strip out ':', '-'</param>
        /// <returns></returns>
        public string GetFirstMACAddress(bool stripSeparator)
        {
            string[] toRemove;
            try
            {
                // Adapters come from GetNetworkAdaptorQueue in WMI enumeration order, so "first"
                // means the first adapter in that order with a non-empty MACAddress, not a
                // particular physical port.
                IEnumerator enumerator = GetNetworkAdaptorQueue().GetEnumerator();
                toRemove = new[] { ":", "-" };
                enumerator.Reset();
                while (enumerator.MoveNext())
                {
                    var mo = (ManagementObject)enumerator.Current;
                    try
                    {
                        var temp = GetStringProperty(mo, WQL_MAC_ADDRESS);
                        if (string.IsNullOrEmpty(temp)) continue;
                        if (stripSeparator)
                        {
                            // With stripSeparator, "AA:BB:CC:DD:EE:FF" becomes "AABBCCDDEEFF";
                            // colon and hyphen forms are both handled.
                            temp = FilterOut(temp, toRemove);
                        }

                        return temp;
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }

            return string.Empty;
        }

        /// <summary>
        /// Removes every occurrence of each token, in array order; an exception returns the text as
        /// far as it had been filtered.
        /// </summary>
        private string FilterOut(string input, string[] toRemove)
        {
            try
            {
                foreach (var t in toRemove)
                {
                    input = input.Replace(t, "");
                }
            }
            catch
            {
            }

            return input;
        }

        /// <summary>
        ///     MAs the cs.
        /// </summary>
        /// <returns></returns>
        public string GetMACAddresses()
        {
            return GetMACAddresses(false);
        }


        /// <summary>
        ///     MAs the cs.
        /// </summary>
        /// <param name="stripSeparator">strip out ':', '-'</param>
        /// <returns></returns>
        public string GetMACAddresses(bool stripSeparator)
        {
            string[] toRemove;
            var result = string.Empty;

            try
            {
                IEnumerator enumerator = GetNetworkAdaptorQueue().GetEnumerator();
                toRemove = new[] { ":", "-" };
                enumerator.Reset();
                while (enumerator.MoveNext())
                {
                    var item = (ManagementObject)enumerator.Current;
                    try
                    {
                        var mac = GetStringProperty(item, WQL_MAC_ADDRESS);
                        if (!string.IsNullOrEmpty(mac))
                        {
                            // The semicolon is added before each address after the first, giving
                            // "mac1;mac2"; stripping runs per address, so the semicolons between
                            // addresses survive.
                            if (!string.IsNullOrEmpty(result))
                                result += ";";
                            if (stripSeparator)
                            {
                                mac = FilterOut(mac, toRemove);
                            }

                            result += mac;
                        }
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }

            return result;
        }

        /// <summary>
        ///     Gets the bios uuid.
        /// </summary>
        /// <returns>The BIOS ID</returns>
        /// <remarks>
        ///     Call QlmHardware.IsValidIdentifier1(string identifier) to see if a BIOS ID is valid
        /// </remarks>
        public string GetBiosUuid()
        {
            var result = "";
            try
            {
                // The value read is the SerialNumber of Win32_BIOS, the same property as
                // GetBIOSSerialNumberEx, but here it is only trimmed at the end while the Ex
                // method also removes inner spaces.
                using (ManagementObjectCollection.ManagementObjectEnumerator enumerator
                       = new ManagementObjectSearcher(WQL_SELECT_BIOS).Get().GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        var item = (ManagementObject)enumerator.Current;
                        result = GetStringProperty(item, WQL_SERIAL_NUMBER);
                        // Stops at the first BIOS row with a non-empty serial; if none has one,
                        // result ends as the empty value of the last row.
                        if (!string.IsNullOrEmpty(result))
                            break;
                    }
                }
            }

            //It doesn't really matter what the exception is, we will silence it all.
            catch
            {
            }

            return result.Trim();
        }

        /// <summary>
        ///     Gets the motherboard serial number.
        /// </summary>
        /// <returns>Serial number if it is found; empty string otherwise</returns>
        /// <remarks>
        ///     Make certain you use C# DorveTo.QlmHardware.GetMotherBoardSerialNumber()
        ///     instead of COM version DorveTo.QlmHardware.GetMotherBoardSerialNumber()
        /// </remarks>
        public string GetMotherBoardSerialNumber()
        {
            var result = string.Empty;
            // The out argument receives the error text and is discarded; its initial value is
            // overwritten by the call.
            return GetMotherBoardSerialNumberEx(out result);
        }
        /// <summary>
        ///     Gets the motherboard serial number.
        /// </summary>
        /// <param name="errorMessage">Error Message</param>
        /// <returns>Serial number if it is found; empty string otherwise.</returns>
        /// <remarks>
        ///     Make certain you use C# DorveTo.QlmHardware.GetMotherBoardSerialNumberEx(out string errorMessage)
        ///     instead of COM version DorveTo.QlmHardware.GetMotherBoardSerialNumberEx(out string errorMessage)
        /// </remarks>
        public string GetMotherBoardSerialNumberEx(out string errorMessage)
        {
            // Takes the first Win32_Baseboard row with a non-empty SerialNumber, trims it and
            // removes inner spaces, so " AB 12 34 " becomes "AB1234"; on failure errorMessage
            // carries the text from Functions.GetExceptionMessages and result keeps what it had.
            var result = "";
            errorMessage = string.Empty;
            try
            {
                using (ManagementObjectCollection.ManagementObjectEnumerator enumerator
                       = new ManagementObjectSearcher(WQL_SELECT_BASEBOARD).Get().GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        var item = (ManagementObject)enumerator.Current;
                        result = GetStringProperty(item, WQL_SERIAL_NUMBER);
                        if (!string.IsNullOrEmpty(result))
                        {
                            result = result.Trim();
                            result = result.Replace(" ", string.Empty);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                errorMessage = Functions.GetExceptionMessages(ex);
            }

            return result;
        }

        /// <summary>
        ///     Gets the system enclosure serial number.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        ///     Make certain you use C# DorveTo.QlmHardware.GetSystemEnclosureSerialNumber()
        ///     instead of COM version DorveTo.QlmHardware.GetSystemEnclosureSerialNumber()
        /// </remarks>
        public string GetSystemEnclosureSerialNumber()
        {
            String result;
            // Discards the error text from the Ex overload.
            return GetSystemEnclosureSerialNumberEx(out result);
        }


        /// <summary>
        ///     Gets the system enclosure serial number.
        /// </summary>
        /// <param name="errorMessage">Error Message</param>
        /// <returns></returns>
        /// <remarks>
        ///     Make certain you use C# DorveTo.QlmHardware.GetSystemEnclosureSerialNumberEx(out string errorMessage)
        ///     instead of COM version DorveTo.QlmHardware.GetSystemEnclosureSerialNumberEx(out string errorMessage)
        /// </remarks>
        public string GetSystemEnclosureSerialNumberEx(out string errorMessage)
        {
            var result = "";
            errorMessage = string.Empty;
            try
            {
                using (ManagementObjectCollection.ManagementObjectEnumerator enumerator
                       = new ManagementObjectSearcher("Select * FROM Win32_SystemEnclosure").Get().GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        var item = (ManagementObject)enumerator.Current;
                        result = GetStringProperty(item, WQL_SERIAL_NUMBER);
                        // Takes the first Win32_SystemEnclosure row with a non-empty SerialNumber
                        // and removes every space from it before trimming other edge whitespace;
                        // failures set errorMessage.
                        if (!string.IsNullOrEmpty(result))
                        {
                            result = result.Replace(" ", string.Empty);
                            result = result.Trim();
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                errorMessage = Functions.GetExceptionMessages(ex);
            }

            return result;
        }

        /// <summary>
        ///     Gets the BIOS serial number.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        ///     Make certain you use C# DorveTo.QlmHardware.GetBIOSSerialNumber()
        ///     instead of COM version DorveTo.QlmHardware.GetBIOSSerialNumber()
        /// </remarks>
        public string GetBIOSSerialNumber()
        {
            String result;
            // Discards the error text from the Ex overload.
            return GetBIOSSerialNumberEx(out result);
        }


        /// <summary>
        ///     Gets the BIOS serial number.
        /// </summary>
        /// <param name="errorMessage">Error Message</param>
        /// <returns></returns>
        /// <remarks>
        ///     Make certain you use C# DorveTo.QlmHardware.GetBIOSSerialNumberEx(out string errorMessage)
        ///     instead of COM version DorveTo.QlmHardware.GetBIOSSerialNumberEx(out string errorMessage)
        /// </remarks>
        public string GetBIOSSerialNumberEx(out string errorMessage)
        {
            var result = "";
            errorMessage = string.Empty;
            try
            {
                // Reads the same Win32_BIOS SerialNumber as GetBiosUuid, but trimmed and with
                // inner spaces removed, so the two results differ for serials that contain spaces.
                using (ManagementObjectCollection.ManagementObjectEnumerator enumerator
                       = new ManagementObjectSearcher(WQL_SELECT_BIOS).Get().GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        var item = (ManagementObject)enumerator.Current;
                        result = GetStringProperty(item, WQL_SERIAL_NUMBER);
                        if (!string.IsNullOrEmpty(result))
                        {
                            result = result.Trim();
                            result = result.Replace(" ", string.Empty);

                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                errorMessage = Functions.GetExceptionMessages(ex);
            }

            return result;
        }

        /// <summary>
        ///     Gets the computer system serial number.
        /// </summary>
        /// <returns></returns>
        public string GetComputerSystemSerialNumber()
        {
            string result;
            return GetComputerSystemSerialNumberEx(out result);
        }


        /// <summary>
        ///     Gets the computer system serial number.
        /// </summary>
        /// <param name="errorMessage">Error Message</param>
        /// <returns></returns>
        public string GetComputerSystemSerialNumberEx(out string errorMessage)
        {
            var result = "";
            errorMessage = string.Empty;
            try
            {
                using (ManagementObjectCollection.ManagementObjectEnumerator enumerator
                       = new ManagementObjectSearcher("Select * FROM Win32_ComputerSystemProduct").Get()
                           .GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        var item = (ManagementObject)enumerator.Current;
                        // IdentifyingNumber of the first Win32_ComputerSystemProduct row that has
                        // one, trimmed and with spaces removed; failures set errorMessage.
                        result = GetStringProperty(item, "IdentifyingNumber");
                        if (!string.IsNullOrEmpty(result))
                        {
                            result = result.Trim();
                            result = result.Replace(" ", string.Empty);
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                errorMessage = Functions.GetExceptionMessages(ex);
            }

            return result;
        }

        /// <summary>
        ///     Gets the Fully Qualified Domain Name of the computer.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Make certain you use C# DorveTo.QlmHardware.GetActiveDirectoryComputerDomain(out string errorMessage)
        /// instead of COM version DorveTo.QlmHardware.GetActiveDirectoryComputerDomain(out string errorMessage)
        /// </remarks>
        public string GetActiveDirectoryComputerDomain(out string errorMessage)
        {
            errorMessage = string.Empty;
            var result = string.Empty;
            try
            {
                // Throws when the computer is not joined to a domain or the domain cannot be
                // reached; the catch records the text and the fallback below runs.
                var domain = Domain.GetComputerDomain();
                if (domain != null)
                {
                    result = domain.Name;
                }
            }
            catch (Exception ex)
            {
                errorMessage = Functions.GetExceptionMessages(ex);
            }

            if (string.IsNullOrEmpty(result))
            {
                try
                {
                    // Fallback takes the domain name the network stack reports for the local
                    // computer; errorMessage keeps the earlier failure even when this yields a
                    // name, so test the return value rather than errorMessage.
                    result = IPGlobalProperties.GetIPGlobalProperties().DomainName;
                }
                catch
                {
                }
            }

            return result;
        }


        /// <summary>
        ///     Gets the Active Directory domain of the user who runs the current process.
        /// </summary>
        /// <param name="errorMessage">Error Message</param>
        /// <returns></returns>
        /// <remarks>
        /// Make certain you use DorveTo.QlmHardware.GetActiveDirectoryAppDomain(out string errorMessage)
        /// instead of COM version DorveTo.QlmHardware.GetActiveDirectoryAppDomain(out string errorMessage)
        /// </remarks>
        public string GetActiveDirectoryAppDomain(out string errorMessage)
        {
            errorMessage = string.Empty;
            try
            {
                // Looks up the domain of the current user's security context rather than the
                // computer's, with no fallback, so a local account yields empty plus an error
                // message.
                var domain = Domain.GetCurrentDomain();
                if (domain != null)
                {
                    return domain.Name;
                }
            }
            catch (Exception ex)
            {
                errorMessage = Functions.GetExceptionMessages(ex);
            }

            return string.Empty;
        }


        /// <summary>
        ///     Gets the name of the computer.
        /// </summary>
        /// <returns></returns>
        public string GetMachineName()
        {
            // NetBIOS name of the local computer; used as the last-resort identifier by the
            // selection methods.
            return Environment.MachineName;
        }

        //function to decide whether current OS is 64-bit or not
        //see https://msdn.microsoft.com/en-us/library/windows/desktop/ms724515(v=vs.85).aspx
        private static bool IsOSExactly64()
        {
            // GetSystemWow64Directory returns the length written, and zero on 32-bit Windows where
            // no WOW64 directory exists, so a non-zero result means a 64-bit OS whatever the
            // bitness of this process.
            StringBuilder sb = new StringBuilder(256);

            return GetSystemWow64Directory(sb, (uint)sb.Capacity) != 0;
        }

        /// <summary>
        ///     Gets the name of the operating system.
        /// </summary>
        /// <returns></returns>
        public string GetOperatingSystem()
        {
            var result = "";
            // Computed before the WMI query so the registry fallback knows which view to open.
            bool isWin64 = IsOSExactly64();

            try
            {
                using (ManagementObjectCollection.ManagementObjectEnumerator enumerator
                       = new ManagementObjectSearcher(WQL_ROOT_CIMV2,
                           WQL_SELECT_OPERATING_SYSTEM).Get().GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        var item = (ManagementObject)enumerator.Current;

                        // Caption from Win32_OperatingSystem is the first choice; the registry is
                        // read only when it comes back empty.
                        result = GetStringProperty(item, "Caption");
                        if (!string.IsNullOrEmpty(result))
                            break;
                    }
                }
            }
            catch
            {
            }

            if (string.IsNullOrEmpty(result))
            {
                try
                {
                    if (isWin64)
                    {
                        // On 64-bit Windows the 64-bit view is opened explicitly so a 32-bit
                        // process reads the native key rather than a redirected one.
                        using (var baseKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                        using (var key = baseKey.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion"))
                        {
                            // Registry value names are case-insensitive, so "productName" reads
                            // ProductName; a missing key or value leaves result null, which the
                            // next test treats as empty.
                            result = key?.GetValue("productName") as string;
                        }
                    }

                    if (string.IsNullOrEmpty(result))
                    {
                        // The default view is used only on 32-bit Windows; on 64-bit Windows a
                        // failed 64-bit read is not retried.
                        if (!isWin64)
                        {
                            result = (string)Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion")
                                .GetValue("productName");
                        }
                    }
                }
                catch
                {
                }
            }

            // Can be null when the registry route ran and found no value.
            return result;
        }


        /// <summary>
        ///     Gets service logon info
        /// </summary>
        /// <param name="serviceName">Name of the service as it appears in services.msc. Case-insensitive</param>
        /// <returns>If service runs as user, returns username. If service runs as a System account, it returns the friendly name of the account</returns>
        public string GetServiceLogonInfo(string serviceName)
        {
            try
            {
                // Backslashes and single quotes are escaped for the WQL string literal, so O'Svc
                // becomes O\'Svc; a null name is queried as an empty string.
                var safeServiceName = (serviceName ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'");
                var query = new ManagementObjectSearcher(new WqlObjectQuery(string.Format("select name, startname from Win32_Service where name = '{0}'",
                    safeServiceName)));
                using (query)
                using (ManagementObjectCollection.ManagementObjectEnumerator
                       enumerator = query.Get().GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        return ((ManagementObject)enumerator.Current)["startname"].ToString();
                    }
                }
            }
            catch
            {
            }

            return string.Empty;
        }

        /// <summary>
        ///     Gets the USB serial number.
        /// </summary>
        /// <returns>Serial number</returns>
        public string GetUSBSerialNumber()
        {
            // GetCallingAssembly names the assembly whose code called this method, so the folder
            // checked is the caller's location rather than this library's.
            var currentAssembly = Assembly.GetCallingAssembly();
            var dirName = Path.GetDirectoryName(currentAssembly.Location);
            return GetUSBSerialNumber(dirName);
        }


        /// <summary>
        ///     Gets the serial of drive parition where file reside.
        /// </summary>
        /// <param name="path">Path to file</param>
        /// <returns>Serial number</returns>
        public string GetUSBSerialNumber(string path)
        {
            try
            {
                // Path.GetPathRoot reduces E:\app\data.bin to "E:\", whose first character is all
                // that the comparison below uses.
                var drive = Path.GetPathRoot(path);
                using (ManagementObjectCollection.ManagementObjectEnumerator enumerator =
                       new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive WHERE InterfaceType='USB'").Get().GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        var partition = (ManagementObject)enumerator.Current;
                        // Binds to the Win32_PhysicalMedia instance whose Tag equals the disk's
                        // DeviceID; its properties are read only when the drive letters match.
                        var medias =
                            new ManagementObject("Win32_PhysicalMedia.Tag='" +
                                                 partition["DeviceID"] + "'");

                        // Compares a single character, case-insensitively: a disk whose first
                        // logical drive is "E:" matches the root "e:\", while an empty drive name
                        // or a UNC root never matches.
                        if (string.Compare(GetDriveContainsPartitionAsPhysicalDrive(partition), 0, drive, 0, 1, true) == 0)
                        {
                            // Returns the media SerialNumber of the first matching USB disk; if
                            // that serial cannot be read, the exception ends the whole search with
                            // an empty result.
                            return medias[WQL_SERIAL_NUMBER].ToString();
                        }
                    }
                }
            }
            catch
            {
            }

            return string.Empty;
        }


        //return the name of the first logical disk found on the physical drive.
        private string GetDriveContainsPartitionAsPhysicalDrive(ManagementObject mobDisk)
        {
            try
            {
                // Follows Win32_DiskDriveToDiskPartition associations from the disk, then
                // Win32_LogicalDiskToPartition from each partition; partitions with no logical
                // disk are passed over until one yields a name.
                var colPartitions = new ManagementObjectSearcher(
                    "Associators of {Win32_DiskDrive.DeviceID='" +
                    mobDisk.Properties["DeviceID"].Value.ToString()
                    +
                    "'}where AssocClass=Win32_DiskDriveToDiskPartition");

                // InfiniteTimeout lets the association query wait as long as WMI takes instead of
                // failing after a time limit.
                colPartitions.Options.Timeout = ManagementOptions.InfiniteTimeout;

                using (ManagementObjectCollection.ManagementObjectEnumerator enumerator = colPartitions.Get().GetEnumerator())
                    while (enumerator.MoveNext())
                    {
                        var mobPartition = (ManagementObject)enumerator.Current;
                        // Writes each visited partition to the console; if DeviceID or
                        // BootPartition cannot be read, the exception ends the walk and the method
                        // returns empty.
                        Console.WriteLine("DeviceID: {0}  BootPartition: {1}",
                            mobPartition.Properties["DeviceID"].Value.ToString(),
                            mobPartition.Properties["BootPartition"].Value.ToString());

                        var colLogicalDisks = new ManagementObjectSearcher(
                            "Associators of {Win32_DiskPartition.DeviceID='" +
                            mobPartition.Properties["DeviceID"].Value.ToString()
                            + "'} where AssocClass=Win32_LogicalDiskToPartition");

                        colLogicalDisks.Options.Timeout = ManagementOptions.InfiniteTimeout;

                        using (ManagementObjectCollection.ManagementObjectEnumerator enumerator1 =
                                   colLogicalDisks.Get().GetEnumerator())
                            while (enumerator1.MoveNext())
                            {
                                return enumerator1.Current.Properties[WQL_NAME].Value.ToString();
                            }
                    }
            }
            catch
            {
            }

            return string.Empty;
        }

        //Return Queue of Network Adapters
        private Queue GetNetworkAdaptorQueue()
        {
            // Copies the adapter objects into a Queue so the WMI searcher and enumerator can be
            // disposed before callers iterate; a failure mid-enumeration keeps the adapters
            // already queued, so callers may see a partial list.
            var networkAdapterQueue = new Queue();
            try
            {
                var managementObjSearcher = new ManagementObjectSearcher(new WqlObjectQuery(WQL_SELECT_NETWORK_ADAPTER));
                using (managementObjSearcher)
                {
                    using (ManagementObjectCollection.ManagementObjectEnumerator enumeratorNic =
                               managementObjSearcher.Get().GetEnumerator())
                        while (enumeratorNic.MoveNext())
                        {
                            var mobNic = (ManagementObject)enumeratorNic.Current;
                            networkAdapterQueue.Enqueue(mobNic);
                        }
                }
            }
            catch
            {
                //Ignore Exception
            }

            return networkAdapterQueue;
        }

        //return the Bool if exists
        private bool GetBoolProperty(ManagementObject mgmtObject, string property)
        {
            // Gives false when the object or the property value is null, and also when the value
            // is not a boolean, since the failed cast is swallowed.
            var result = false;

            try
            {
                if (mgmtObject != null)
                {
                    var temp = mgmtObject[property];
                    if (temp != null)
                    {
                        result = (bool)temp;
                    }
                }
            }
            catch
            {
                //Ignore Exception
            }

            return result;
        }

        //Return the uint32 if object exists
        private uint GetUint32Property(ManagementObject mgmtObject, string property)
        {
            // Unboxing requires the stored value to be exactly a uint; a value of any other
            // numeric type throws and yields 0.
            uint result = 0;
            try
            {
                if (mgmtObject != null)
                {
                    var temp = mgmtObject[property];
                    if (temp != null)
                    {
                        result = (uint)temp;
                    }
                }
            }
            catch
            {
                //Ignore Exception     
            }

            return result;
        }


        //Return the string if object exists
        private string GetStringProperty(ManagementObject mgmtObject, string property)
        {
            // Shared accessor for the WMI reads: returns empty for a null object, a missing
            // property, a null value or a non-string value, so callers can call ToLower or Trim on
            // the result without null checks.
            object temp = null;
            var result = string.Empty;

            try
            {
                if (mgmtObject != null)
                {
                    temp = mgmtObject[property];
                    if (temp != null)
                    {
                        result = (string)temp;
                    }
                }
            }
            catch
            {
                result = string.Empty;
            }

            if (result == null)
            {
                result = string.Empty;
            }

            return result;
        }

        /// <summary>
        ///     Determine if the passed in identifier is valid
        /// </summary>
        /// <param name="identifier">The string is "known" invalid identifier</param>
        /// <returns>true if the identifier is valid; false otherwise</returns>
        /// <remarks>The identifier is converted to lower case to simplify comparison</remarks>
        public bool IsValidIdentifier1(string identifier)
        {
            try
            {
                // Null and empty identifiers are invalid before any list is consulted.
                if (string.IsNullOrEmpty(identifier))
                {
                    return false;
                }

                // Lowering and trimming first means "  NONE  " is tested as "none"; every check
                // below, including the exception list, sees this normalised copy.
                identifier = identifier.ToLower().Trim();

                // Anything of two characters or fewer after trimming, such as "0" or "NA", is
                // rejected.
                if (identifier.Length <= 2)
                {
                    return false;
                }

                foreach (var value in invalidUniqueSystemIdentifiersStartsWith1)
                {
                    if (identifier.StartsWith(value))
                    {
                        return false;
                    }
                }

                foreach (var value in invalidUniqueSystemIdentifiersContains1)
                {
                    if (identifier.Contains(value.ToLower()))
                    {
                        return false;
                    }
                }

                // check for exact match

                foreach (var value in invalidUniqueSystemIdentifiersExactMatch1)
                {
                    if (string.Equals(value, identifier, StringComparison.OrdinalIgnoreCase))
                    {
                        return false;
                    }
                }
            }
            catch
            {
            }

            // Runs after the lists and outside the try, so a value named in
            // UniqueSystemIdentifierExceptions is rejected even when every list passed it; an
            // exception inside the try leaves the identifier to this last test alone.
            if (!IsNotUniqueSystemIdentifierException(identifier))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        ///     Determine if the passed in identifier is valid
        /// </summary>
        /// <param name="identifier">The string is "known" invalid identifier</param>
        /// <returns>true if the identifier is valid; false otherwise</returns>
        public bool IsValidIdentifier2(string identifier)
        {
            try
            {
                // Everything IsValidIdentifier1 rejects, including null, short values and the
                // exception list, is rejected here first.
                if (!IsValidIdentifier1(identifier))
                {
                    return false;
                }

                // These prefix and substring tests use the string exactly as passed in, not the
                // lowered and trimmed copy made inside IsValidIdentifier1, so they are
                // case-sensitive; only the exact-match loop below ignores case.
                foreach (var value in invalidUniqueSystemIdentifiersStartsWith2)
                {
                    if (identifier.StartsWith(value))
                    {
                        return false;
                    }
                }

                foreach (var value in invalidUniqueSystemIdentifiersContains2)
                {
                    if (identifier.Contains(value))
                    {
                        return false;
                    }
                }

                foreach (var value in invalidUniqueSystemIdentifiersExactMatch2)
                {
                    if (string.Equals(value, identifier, StringComparison.OrdinalIgnoreCase))
                    {
                        return false;
                    }
                }
            }
            catch
            {
            }

            // This is valid

            return true;
        }

        /// <summary>
        /// Returns false when the identifier equals one of the parsed tokens, ordinally and
        /// case-sensitively, and true when no tokens are set. Tokens are lowered but not trimmed,
        /// so "abc, def" yields "abc" and " def", and only "abc" can match a trimmed identifier.
        /// </summary>
        private bool IsNotUniqueSystemIdentifierException(string identifier)
        {
            try
            {
                if (exceptionsUniqueSystemIdentifiers != null)
                {
                    foreach (var value in exceptionsUniqueSystemIdentifiers)
                    {
                        if (string.Equals(identifier, value))
                            return false;
                    }
                }
            }
            catch
            {
            }

            return true;
        }

        /// <summary>
        ///     Gets or sets the the unique system identifier exceptions. Comma separated list.
        /// </summary>
        public string UniqueSystemIdentifierExceptions
        {
            get => exceptionsUniqueSystemIdentifiersCsv;
            set
            {
                // The raw text is stored first so the getter echoes it; a null or empty value
                // leaves the previously parsed token list in place.
                exceptionsUniqueSystemIdentifiersCsv = value;
                if (!string.IsNullOrEmpty(value))
                {
                    // Splits on commas only; each token is lowercased to line up with the lowered
                    // identifier that IsValidIdentifier1 passes in.
                    var toks = value.Split(',');
                    exceptionsUniqueSystemIdentifiers = new List<string>();
                    foreach (var idx in toks)
                    {
                        exceptionsUniqueSystemIdentifiers.Add(idx.ToLower());
                    }
                }
            }
        }
        /// <summary>
        ///     Return a best guess unique system identifier. Tries, in order:
        ///     GetMotherBoardSerialNumber | GetSystemEnclosureSerialNumber | GetBIOSSerialNumber |
        ///     GetComputerSystemSerialNumber | GetFirstVolumeSerialNumber | GetFirstMACAddress | GetMachineName
        /// </summary>
        /// <returns></returns>
        public string GetUniqueSystemIdentifier1()
        {
            // Every candidate here is screened only with the first-tier IsValidIdentifier1, and
            // the first accepted source wins.
            string deviceId = string.Empty;

            //For Docker containers use the computer name of the container.
            //Docker installations on Windows Server may return the physical server identifiers
            //instead of a unique value.
            if (RunningInDockerContainer())
            {
                deviceId = GetMachineName();
                if (!string.IsNullOrEmpty(deviceId))
                {
                    return deviceId;
                }
            }

            // is this a VM ..? Get the BIOS UUID from the VM, pretty unique
            if (RunningOnVM())
            {
                // Tried only on a detected VM; on physical hardware the same BIOS serial is tried
                // later through GetBIOSSerialNumber, with inner spaces removed.
                deviceId = GetBiosUuid();
                if (IsValidIdentifier1(deviceId))
                {
                    return deviceId;
                }
            }

            deviceId = GetMotherBoardSerialNumber();
            if (IsValidIdentifier1(deviceId))
            {
                return deviceId;
            }

            deviceId = GetSystemEnclosureSerialNumber();
            if (IsValidIdentifier1(deviceId))
            {
                return deviceId;
            }

            deviceId = GetBIOSSerialNumber();
            if (IsValidIdentifier1(deviceId))
            {
                return deviceId;
            }

            deviceId = GetComputerSystemSerialNumber();
            if (IsValidIdentifier1(deviceId))
            {
                return deviceId;
            }

            deviceId = GetFirstVolumeSerialNumber();
            if (IsValidIdentifier1(deviceId))
            {
                // The volume serial is trimmed on return; the earlier sources are already trimmed
                // by their getters.
                return deviceId.Trim();
            }

            deviceId = GetFirstMACAddress();
            // The machine name is the final fallback and is returned without validation, so the
            // result is non-empty whenever Environment.MachineName is.
            if (!IsValidIdentifier1(deviceId))
            {
                deviceId = GetMachineName();
            }

            return deviceId.Trim();
        }


        /// <summary>
        ///     Gets the unique combined system identifier.
        /// </summary>
        /// <param name="licenseBinding">Bitmask (i.e 1+2+4) of unique identifiers to be combined</param>
        /// <returns>The valid identifiers, each followed by "::"</returns>
        public string GetUniqueCombinedSystemIdentifier(int licenseBinding)
        {
            // Bit values select sources: 16 the GetBiosUuid value, 8 motherboard, 64 enclosure,
            // 128 BIOS serial, 256 computer system, 4 volume, 2 MAC, 1 machine name; they are
            // appended in that fixed order whatever the numeric order of the bits.
            string separator = "::";

            var result = string.Empty;

            string temp = string.Empty;

            if ((licenseBinding & 16) != 0)
            {
                temp = GetBiosUuid();
                if (IsValidIdentifier2(temp))
                {
                    result += temp;
                    result += separator;
                }
            }

            if ((licenseBinding & 8) != 0)
            {
                temp = GetMotherBoardSerialNumber();
                // The motherboard serial is screened with IsValidIdentifier1, while every other
                // source here uses the stricter IsValidIdentifier2.
                if (IsValidIdentifier1(temp))
                {
                    result += temp;
                    result += separator;
                }
            }

            if ((licenseBinding & 64) != 0)
            {
                temp = GetSystemEnclosureSerialNumber();
                if (IsValidIdentifier2(temp))
                {
                    result += temp;
                    result += separator;
                }
            }

            if ((licenseBinding & 128) != 0)
            {
                temp = GetBIOSSerialNumber();
                if (IsValidIdentifier2(temp))
                {
                    result += temp;
                    result += separator;
                }
            }

            if ((licenseBinding & 256) != 0)
            {
                temp = GetComputerSystemSerialNumber();
                if (IsValidIdentifier2(temp))
                {
                    result += temp;
                    result += separator;
                }
            }

            if ((licenseBinding & 4) != 0)
            {
                temp = GetFirstVolumeSerialNumber();
                if (IsValidIdentifier2(temp))
                {
                    result += temp;
                    result += separator;
                }
            }

            if ((licenseBinding & 2) != 0)
            {
                // The MAC keeps its separators here, so its colons become part of the combined
                // text.
                temp = GetFirstMACAddress();
                if (IsValidIdentifier2(temp))
                {
                    result += temp;
                    result += separator;
                }
            }

            if ((licenseBinding & 1) != 0)
            {
                temp = GetMachineName();
                if (IsValidIdentifier2(temp))
                {
                    result += temp;
                    result += separator;
                }
            }

            // Trim does not remove the trailing separator: with bits 1+2+8 = 11 and all three
            // sources valid the result is "board::mac::name::", and with no valid source it is
            // empty.
            return result.Trim();
        }

        /// <summary>
        ///     Hashes the combined system identifier of the given bindings.
        /// </summary>
        /// <param name="combinedLicenseBinding">Bitmask of unique identifiers to be combined</param>
        /// <param name="combinedInfo">The combined identifier that was hashed</param>
        /// <returns>The SHA-256 hash of the combined identifier, in hex</returns>
        public string MakeCombinedHash(ECombinedLicenseBinding combinedLicenseBinding, ref string combinedInfo)
        {
            // combinedInfo is overwritten with the exact string that is hashed, so callers can log
            // or compare it.
            combinedInfo = GetUniqueCombinedSystemIdentifier((int)combinedLicenseBinding);
            using (var sha = System.Security.Cryptography.SHA256.Create())
            {
                var hash = sha.ComputeHash(Encoding.UTF8.GetBytes(combinedInfo));
                // BitConverter gives uppercase hex pairs joined by hyphens; removing the hyphens
                // leaves 64 uppercase hex characters for the 32-byte digest.
                return BitConverter.ToString(hash).Replace("-", string.Empty);
            }
        }

        /// <summary>
        ///     Gets the version of the operating system and its installation (product) id.
        /// </summary>
        /// <param name="installationID">The Windows product id, or empty where it cannot be read</param>
        /// <returns>The operating system version</returns>
        public string OperatingSystemVersion(ref string installationID)
        {
            // Reset first so a failed or missing registry read leaves it empty rather than the
            // caller's previous value.
            installationID = string.Empty;
            try
            {
                using (var key = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion"))
                {
                    installationID = key?.GetValue("ProductId") as string ?? string.Empty;
                }
            }
            catch
            {
            }

            // The version string comes from AppInfo whether or not the registry read succeeded.
            return AppInfo.GetOSVersion();
        }

        /// <summary>
        ///     Gets the unique system identifier.
        /// </summary>
        /// <returns></returns>
        public string GetUniqueSystemIdentifier2()
        {
            string errorMessage;
            // Discards the decision log and uses all bindings through
            // GetUniqueSystemIdentifierEx2.
            return GetUniqueSystemIdentifierEx2(out errorMessage);
        }


        /// <summary>
        ///     Gets the unique system indentifier. And return detail info of decision making
        /// </summary>
        /// <param name="decisionLog">List of decision logs</param>
        /// <returns></returns>
        /// <remarks>
        ///     See
        ///     http://social.msdn.microsoft.com/Forums/vstudio/en-US/6fe1cde3-6199-4883-a862-5a1855cfd474/what-is-the-best-way-to-identify-a-device-uniquely-using-windows-store-api?forum=winappswithcsharp
        /// </remarks>
        public string GetUniqueSystemIdentifierEx2(out string decisionLog)
        {
            // Fixes the binding to ECombinedLicenseBinding.All, so the set of sources tried
            // depends on that value's bits.
            return GetUniqueSystemIdentifierEx3(ECombinedLicenseBinding.All, out decisionLog);
        }

        /// <summary>
        ///     Gets the unique system indentifier. And return detail info of decision making
        /// </summary>
        /// <param name="combinedLicenseBinding">Which combinatino of licenses bindings to use</param>
        /// <param name="decisionLog">List of decision logs</param>
        /// <returns></returns>
        /// <remarks>
        ///     See
        ///     http://social.msdn.microsoft.com/Forums/vstudio/en-US/6fe1cde3-6199-4883-a862-5a1855cfd474/what-is-the-best-way-to-identify-a-device-uniquely-using-windows-store-api?forum=winappswithcsharp
        /// </remarks>
        public string GetUniqueSystemIdentifierEx3(ECombinedLicenseBinding combinedLicenseBinding,
            out string decisionLog)
        {
            // Walks the selected sources in a fixed order, Docker 512, VM 16, motherboard 8,
            // enclosure 64, BIOS 128, computer system 256, volume 4, MAC 2 and machine name 1,
            // returning the first that passes IsValidIdentifier2 and appending one log sentence
            // for each source tried.
            var result = string.Empty;
            decisionLog = string.Empty;
            var sb = new StringBuilder();
            var licenseBinding = (int)combinedLicenseBinding;
            string errorMessage;

            try
            {
                // For Docker containers use the computer name of the container.
                // Docker installations on Windows Server may return the physical server identifiers
                // instead of a unique value.
                if ((licenseBinding & 512) != 0)
                {
                    // In a container the machine name is used without validation; an empty name
                    // falls through to the hardware sources.
                    if (RunningInDockerContainer())
                    {
                        result = GetMachineName();
                        if (!string.IsNullOrEmpty(result))
                        {
                            sb.AppendFormat(
                                "GetUniqueSystemIdentifier2: Using DockerContainer SN: {0}. ",
                                result);
                            return result;
                        }
                    }
                    else
                    {
                        sb.AppendFormat("GetUniqueSystemIdentifier2: Not running in DockerContainer. ");
                    }
                }

                // is this a VM ..? Get the BIOS UUID from the VM, pretty unique
                if ((licenseBinding & 16) != 0)
                {
                    // The VM check runs only when bit 16 is set; a rejected VM value is logged and
                    // the physical sources are tried next.
                    if (RunningOnVM())
                    {
                        result = GetBiosUuid();
                        if (IsValidIdentifier2(result))
                        {
                            sb.AppendFormat(
                                "GetUniqueSystemIdentifier2: Detected VM - Extracted BiosUUID: {0}. ",
                                result);
                            return result;
                        }

                        sb.AppendFormat(
                            "GetUniqueSystemIdentifier2: VM BIOS UUID rejected: {0}. ",
                            result);
                    }
                    else
                    {
                        sb.AppendFormat(
                            "GetUniqueSystemIdentifier2: Not running in VM. "
                        );
                    }
                }

                if ((licenseBinding & 8) != 0)
                {
                    // The error text from each Ex getter is written into the rejection log, so a
                    // WMI failure shows up there instead of being lost.
                    result = GetMotherBoardSerialNumberEx(out errorMessage);
                    if (IsValidIdentifier2(result))
                    {
                        sb.AppendFormat(
                            "GetUniqueSystemIdentifier2: Extracted Motherboard SN: {0}.",
                            result);
                        return result;
                    }

                    sb.AppendFormat(
                        "GetUniqueSystemIdentifier2: Motherboard SN rejected: {0}. Error: {1}", result,
                        errorMessage);
                }

                if ((licenseBinding & 64) != 0)
                {
                    result = GetSystemEnclosureSerialNumberEx(out errorMessage);
                    if (IsValidIdentifier2(result))
                    {
                        sb.AppendFormat(
                            "GetUniqueSystemIdentifier2: Extracted System Enclosure SN: {0}. ",
                            result);
                        return result;
                    }

                    sb.AppendFormat(
                        "GetUniqueSystemIdentifier2: System Enclosure SN rejected: {0}. Error: {1}",
                        result, errorMessage);
                }

                if ((licenseBinding & 128) != 0)
                {
                    result = GetBIOSSerialNumberEx(out errorMessage);
                    if (IsValidIdentifier2(result))
                    {
                        sb.AppendFormat(
                            "GetUniqueSystemIdentifier2: Extracted BIOS SN: {0}. ",
                            result);
                        return result;
                    }

                    sb.AppendFormat(
                        "GetUniqueSystemIdentifier2: BIOD SN rejected: {0}. Error: {1}", result,
                        errorMessage);
                }

                if ((licenseBinding & 256) != 0)
                {
                    result = GetComputerSystemSerialNumberEx(out errorMessage);
                    if (IsValidIdentifier2(result))
                    {
                        sb.AppendFormat(
                            "GetUniqueSystemIdentifier2: Extracted Computer System SN: {0}. ",
                            result);
                        return result;
                    }

                    sb.AppendFormat(
                        "GetUniqueSystemIdentifier2: Computer System SN rejected: {0}. Error: {1} ",
                        result, errorMessage);
                }

                if ((licenseBinding & 4) != 0)
                {
                    result = GetFirstVolumeSerialNumber();
                    if (IsValidIdentifier2(result))
                    {
                        sb.AppendFormat(
                            "GetUniqueSystemIdentifier2: Extracted First Volume SN: {0}. ",
                            result);
                        return result.Trim();
                    }

                    sb.AppendFormat(
                        "GetUniqueSystemIdentifier2: First Volume SN rejected: {0}. ", result);
                }

                if ((licenseBinding & 2) != 0)
                {
                    result = GetFirstMACAddress();
                    if (IsValidIdentifier2(result))
                    {
                        sb.AppendFormat(
                            "GetUniqueSystemIdentifier2: Extracted First Mac Address: {0}. ", result);
                        return result.Trim();
                    }

                    sb.AppendFormat(
                        "GetUniqueSystemIdentifier2: First MAC address rejected: {0}. ", result);
                }

                if ((licenseBinding & 1) != 0)
                {
                    // The machine name is returned even when it is rejected; only the log line
                    // differs.
                    result = GetMachineName();
                    if (IsValidIdentifier2(result))
                    {
                        sb.AppendFormat(
                            "GetUniqueSystemIdentifier2: Extracted Computer Name: {0}. ", result);
                    }
                    else
                    {
                        sb.AppendFormat(
                            "GetUniqueSystemIdentifier2: Computer Name rejected: {0}. ", result);
                    }
                }

                // When bit 1 is clear and every selected source fails, the last rejected candidate
                // is returned; with no bits set the result is empty.
                return result.Trim();
            }
            finally
            {
                // The finally block assigns the log on every exit, including the early returns and
                // any exception thrown by a getter.
                decisionLog = sb.ToString();
            }
        }

        /// <summary>
        ///     Running as UWP
        /// </summary>
        /// <returns></returns>
        public bool IsRunningAsUwp()
        {
            try
            {
                // GetCurrentPackageFullName does not exist before Windows 8, so the call is
                // skipped on older versions; any other load or call failure is caught and gives
                // false.
                if (IsWindows7OrLower)
                {
                    return false;
                }

                var length = 0;
                var sb = new StringBuilder(0);
                // This first call with a zero-length buffer only learns the required length.
                GetCurrentPackageFullName(ref length, sb);

                sb = new StringBuilder(length);
                // The second call's return code decides: anything other than
                // APPMODEL_ERROR_NO_PACKAGE, other error codes included, counts as running
                // packaged.
                return GetCurrentPackageFullName(ref length, sb) != APPMODEL_ERROR_NO_PACKAGE;
            }
            catch
            {
            }

            return false;
        }

        /// <summary>
        ///     see http://en.wikipedia.org/wiki/Windows_NT#Releases
        /// </summary>
        private bool IsWindows7OrLower
        {
            get
            {
                int majorVersion = Environment.OSVersion.Version.Major;
                int minorVersion = Environment.OSVersion.Version.Minor;
                // Folds major and minor into one number, so version 6.1 gives 6.1 and returns
                // true, while 6.2 and 10.0 return false.
                double version = majorVersion + ((double)minorVersion / 10);
                return version <= 6.1;
            }
        }

        /// <summary>
        ///     Add to the invalid unique system identifier list, it checks for invalid strings that start with this string.
        /// </summary>
        /// <param name="identifier">String that matches the begining of system unique identifiers that are known to be invalid</param>
        public void AddInvalidUniqueSystemIdentifiers(string identifier)
        {
            // Appends to the first-tier prefix list, which IsValidIdentifier1 compares against the
            // lowered identifier, so only lowercase prefixes can match; null or empty input is
            // ignored and duplicates are kept.
            if (!string.IsNullOrEmpty(identifier))
            {
                try
                {
                    invalidUniqueSystemIdentifiersStartsWith1.Add(identifier);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        ///     Return True of application is running within a Windows or Linux Docker container runtime.
        /// </summary>
        /// <returns></returns>
        public bool RunningInDockerContainer()
        {
            var result = false;
            // Decided purely by this environment variable; Convert.ToBoolean accepts "true" or
            // "false" in any case, with surrounding whitespace, while anything else such as "1"
            // throws and leaves false.
            var temp = Environment.GetEnvironmentVariable("QLM_RUNNING_IN_DOCKER_CONTAINER");
            if (!string.IsNullOrEmpty(temp))
            {
                try
                {
                    result = Convert.ToBoolean(temp);
                }
                catch
                {
                }
            }

            return result;
        }

        /// <summary>
        ///     Checks whether an IP address is within a subnet.
        /// </summary>
        /// <param name="ipAddress">First IP Address in the Subnet</param>
        /// <param name="subnetMask">Subnet in CIDR notation (ex. 192.168.0.0/24)</param>
        /// <returns>True if the IP Address is within the given subnet; False otherwise.</returns>
        public bool IsInSubnet(string ipAddress, string subnetMask)
        {
            var result = false;
            try
            {
                var ip = IPAddress.Parse(ipAddress);
                // The second argument is CIDR text; a missing prefix length makes subnet[1] throw
                // and the result false.
                var subnet = subnetMask.Split('/');
                var subnetAddress = IPAddress.Parse(subnet[0]);
                var length = Convert.ToInt32(subnet[1]);
                var ipBytes = ip.GetAddressBytes();
                var subnetBytes = subnetAddress.GetAddressBytes();

                // IPv4 against IPv6 differs in byte count, so the mismatch throws and the catch
                // returns false.
                if (ipBytes.Length != subnetBytes.Length)
                {
                    throw new ArgumentException("Length of IP address and subnet mask do not match.");
                }

                result = true;
                int i;
                var bitmaskBytesToCheck = length / 8;
                var bitmaskBitsToCheck = length % 8;
                // A prefix of 0 checks nothing and gives true; a prefix longer than the address
                // indexes past the byte array and ends in false through the catch.
                for (i = 0; i < bitmaskBytesToCheck; i++)
                {
                    if (ipBytes[i] != subnetBytes[i])
                    {
                        result = false;
                        break;
                    }
                }

                if (result && bitmaskBitsToCheck > 0)
                {
                    var mask = (byte)(255U << (8 - bitmaskBitsToCheck));
                    if ((ipBytes[i] & mask) != (subnetBytes[i] & mask))
                    {
                        result = false;
                    }
                }
            }
            catch
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// Downloads the whole response as text, letting StreamReader detect the encoding; network
        /// or HTTP errors give an empty string.
        /// </summary>
        private string GetStringFromUrl(string url)
        {
            try
            {
                using (var stream = new WebClient().OpenRead(url))
                using (var sr = new StreamReader(stream))
                {
                    return sr.ReadToEnd();
                }
            }
            catch (Exception)
            {
            }

            return string.Empty;
        }

        /// <summary>
        ///     Gets the country code of an IP address from a geolocation service (for example https://ipstack.com/documentation).
        /// </summary>
        /// <param name="serviceUrl"></param>
        /// <param name="ipAddress"></param>
        /// <param name="apiKey"></param>
        /// <param name="json"></param>
        /// <returns></returns>
        public string GetGeographicLocation(string serviceUrl, string ipAddress, string apiKey, out string json)
        {
            string countryCode;
            json = string.Empty;
            // Both serviceUrl and ipAddress must be non-empty before any request is made; apiKey
            // is inserted as given, even when empty.
            if (!string.IsNullOrEmpty(serviceUrl))
            {
                if (!string.IsNullOrEmpty(ipAddress))
                {
                    try
                    {
                        // A slash is inserted between serviceUrl and the address, so a serviceUrl
                        // that already ends in a slash produces a double slash in the request.
                        var url = string.Format("{0}/{1}?access_key={2}", serviceUrl, ipAddress, apiKey);
                        // json goes back to the caller whether or not a country code is found, so
                        // the raw response can be inspected.
                        json = GetStringFromUrl(url);

                        if (!string.IsNullOrEmpty(json))
                        {
                            // Reads country_code from the dynamically parsed JSON; a parse failure
                            // is swallowed and gives an empty string.
                            dynamic results = JsonConvert.DeserializeObject(json);
                            countryCode = results.country_code;
                            return countryCode;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            return string.Empty;
        }

#endregion
    }
}
