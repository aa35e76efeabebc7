using System;

namespace DorveTo
{
    /// <summary>
    /// Type of a network share, with the values the Windows share enumeration reports.
    /// </summary>
    [Flags]
    public enum ShareType
    {
        Disk = 0,
        Printer = 1,
        Device = 2,
        IPC = 3,
        Special = unchecked((int)0x80000000)
    }
}
