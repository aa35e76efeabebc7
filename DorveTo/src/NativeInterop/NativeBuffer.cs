/*
 * Wraps unmanaged memory from Marshal.AllocHGlobal in a SafeHandle, so that disposal or
 * finalization frees it with FreeHGlobal. Allocate records the requested length alongside the
 * pointer, and CreateInvalid yields an empty, zero-handle instance.
 */
using System;

using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;

namespace NativeInterop
{
    internal sealed class NativeBuffer : SafeHandle
    {
        private int size;

        /// <summary>
        /// Leaves the handle at zero and the size at 0, so the instance reports itself invalid.
        /// </summary>
        private NativeBuffer() : base(IntPtr.Zero, true)
        {
        }

        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        private NativeBuffer(IntPtr memory, int length) : base(IntPtr.Zero, true)
        {
            this.size = length;
            base.SetHandle(memory);
        }

        public static NativeBuffer Allocate(int length)
        {
            return new NativeBuffer(Marshal.AllocHGlobal(length), length);
        }

        public override bool IsInvalid
        {
            get
            {
                // A zero handle counts as invalid, so the runtime skips ReleaseHandle for it.
                return IntPtr.Zero.Equals(handle);
            }
        }

        protected override bool ReleaseHandle()
        {
            Marshal.FreeHGlobal(handle);
            return true;
        }

        public static NativeBuffer CreateInvalid()
        {
            return new NativeBuffer();
        }

        public int Size
        {
            get
            {
                // The length passed to Allocate, or 0 for an invalid buffer.
                return this.size;
            }
        }
    }
}
