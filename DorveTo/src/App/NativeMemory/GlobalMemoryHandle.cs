/*
 * Wraps unmanaged memory from Marshal.AllocHGlobal in a SafeHandle, so releasing or finalizing it
 * frees the block with FreeHGlobal, and keeps the requested byte length as Size. CreateInvalid
 * returns an empty handle that is never freed.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
namespace App.NativeMemory
{
    internal sealed class GlobalMemoryHandle : SafeHandle
    {
        private int size;

        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        private GlobalMemoryHandle(IntPtr memory, int length) : base(IntPtr.Zero, true)
        {
            size = length;
            SetHandle(memory);
        }

        /// <summary>
        /// Leaves the handle at zero and Size at 0, so IsInvalid is true.
        /// </summary>
        private GlobalMemoryHandle() : base(IntPtr.Zero, true)
        {
        }

        public override bool IsInvalid
        {
            get
            {
                // When this is true, SafeHandle does not call ReleaseHandle.
                return IntPtr.Zero == this.handle;
            }
        }
        public int Size
        {
            get
            {
                return size;
            }
        }

        public static GlobalMemoryHandle Allocate(int length)
        {
            // If AllocHGlobal fails, it throws, and no handle is created.
            return new GlobalMemoryHandle(Marshal.AllocHGlobal(length), length);
        }

        public static GlobalMemoryHandle CreateInvalid()
        {
            return new GlobalMemoryHandle();
        }
        
        protected override bool ReleaseHandle()
        {
            Marshal.FreeHGlobal(this.handle);
            // Returning true reports that the release succeeded.
            return true;
        }

    }
}
