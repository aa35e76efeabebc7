/*
 * Wraps unmanaged memory from AllocHGlobal in a SafeHandle that records the requested byte count
 * and frees the block with FreeHGlobal on release. Allocate returns an owning handle; Empty
 * returns one holding a zero pointer, which reports itself invalid, so release is skipped.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;

namespace App.NativeMemory
{
    sealed partial class NativeMemoryHandle : SafeHandle
    {
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        NativeMemoryHandle(IntPtr e, int i)
          : base(IntPtr.Zero, true)
        {
            this.bsw = i;
            SetHandle(e);
        }

        NativeMemoryHandle()
          : base(IntPtr.Zero, true)
        {
        }

        public override bool IsInvalid
        {
            get
            {
                // A zero pointer marks Empty handles.
                return handle == IntPtr.Zero;
            }
        }

        public int Size
        {
            get
            {
                // Empty handles report 0.
                return bsw;
            }
        }

        public static NativeMemoryHandle Allocate(int e)
        {
            return new NativeMemoryHandle(Marshal.AllocHGlobal(e), e);
        }

        public static NativeMemoryHandle Empty()
        {
            return new NativeMemoryHandle();
        }

        protected override bool ReleaseHandle()
        {
            // Runs only for valid handles, at most once.
            Marshal.FreeHGlobal(handle);
            return true;
        }
    }
}
