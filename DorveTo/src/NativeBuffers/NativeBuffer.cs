/*
 * Wraps a block of unmanaged memory from Marshal.AllocHGlobal in a SafeHandle, which frees it with
 * FreeHGlobal on disposal or finalization, and keeps the requested byte length alongside it.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;

namespace NativeBuffers
{
    internal sealed partial class NativeBuffer : SafeHandle
    {
        
        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        private NativeBuffer(IntPtr memory, int length) : base(IntPtr.Zero, true)
        {
            size = length;
            SetHandle(memory);
        }
        
        private NativeBuffer() : base(IntPtr.Zero, true)
        {
        }
        
        public override bool IsInvalid
        {
            get
            {
                // A zero handle marks the buffer as invalid, so SafeHandle skips ReleaseHandle for
                // buffers made by CreateEmpty.
                return IntPtr.Zero == handle;
            }
        }
        
        public int Size
        {
            get
            {
                return size;
            }
        }
        
        public static NativeBuffer Allocate(int length)
        {
            return new NativeBuffer(Marshal.AllocHGlobal(length), length);
        }
        
        public static NativeBuffer CreateEmpty()
        {
            return new NativeBuffer();
        }

        protected override bool ReleaseHandle()
        {
            // SafeHandle calls this at most once per instance, and only for a nonzero handle, so
            // the block is not freed twice.
            Marshal.FreeHGlobal(handle);
            return true;
        }
    }
}
