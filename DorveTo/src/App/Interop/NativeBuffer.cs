/*
 * Owns a block of unmanaged memory from Marshal.AllocHGlobal, records its requested length, and
 * relies on SafeHandle to call FreeHGlobal when the buffer is disposed or finalized.
 */
namespace App.Interop
{
    internal sealed class NativeBuffer : System.Runtime.InteropServices.SafeHandle
    {
        private int size;

        [System.Runtime.ConstrainedExecution.ReliabilityContract(
            System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState,
            System.Runtime.ConstrainedExecution.Cer.Success)]
        private NativeBuffer(System.IntPtr pointer, int length) : base(System.IntPtr.Zero, true)
        {
            size = length;
            SetHandle(pointer);
        }

        /// <summary>
        /// Leaves the handle at zero, so IsInvalid is true, ReleaseHandle is skipped and Size is 0.
        /// </summary>
        private NativeBuffer(): base(System.IntPtr.Zero, true)
        {
        }

        public override bool IsInvalid
        {
            get { return System.IntPtr.Zero == handle; }
        }

        public int Size
        {
            get { return size; }
        }

        public static NativeBuffer Allocate(int length)
        {
            return new NativeBuffer(System.Runtime.InteropServices.Marshal.AllocHGlobal(length), length);
        }

        public static NativeBuffer CreateInvalid()
        {
            return new NativeBuffer();
        }

        protected override bool ReleaseHandle()
        {
            // SafeHandle calls this only while IsInvalid is false, so a zero handle is never
            // passed here.
            System.Runtime.InteropServices.Marshal.FreeHGlobal(handle);
            return true;
        }
    }
}
