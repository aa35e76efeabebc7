/*
 * Wraps memory from Marshal.AllocHGlobal in a SafeHandle, so the runtime frees it with FreeHGlobal
 * when the wrapper is disposed or finalized. A zero pointer counts as invalid, so ReleaseHandle is
 * skipped for buffers from CreateInvalid.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;

namespace App.Native
{
    internal sealed partial class UnmanagedBuffer : System.Runtime.InteropServices.SafeHandle
    {

        [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        private UnmanagedBuffer(IntPtr buffer, int bufferSize) : base(IntPtr.Zero, true)
        {
            size = bufferSize;
            // The base constructor's ownsHandle of true makes this wrapper responsible for freeing
            // the pointer.
            base.SetHandle(buffer);
        }

        private UnmanagedBuffer() : base(IntPtr.Zero, true) { }

        public override bool IsInvalid
        {
            get { return IntPtr.Zero == handle; }
        }

        public int Size
        {
            get { return size; }
        }
        #region Static methods
        public static UnmanagedBuffer Allocate(int bufferSize)
        {
            // If AllocHGlobal throws, no wrapper exists and nothing needs freeing.
            return new UnmanagedBuffer(Marshal.AllocHGlobal(bufferSize), bufferSize);
        }
        public static UnmanagedBuffer CreateInvalid()
        {
            return new UnmanagedBuffer();
        }
        #endregion
        #region Overrides
        protected override bool ReleaseHandle()
        {
            Marshal.FreeHGlobal(handle);
            // Returning true reports that the free succeeded.
            return true;
        }
        #endregion
    }
}
