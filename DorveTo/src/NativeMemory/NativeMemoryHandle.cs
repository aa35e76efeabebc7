/*
 * Owns a block of unmanaged memory from Marshal.AllocHGlobal and frees it with FreeHGlobal when
 * the handle is released, which SafeHandle's reference counting allows at most once.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Remoting;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using System.Security.Principal;

namespace NativeMemory
{
    internal sealed partial class NativeMemoryHandle : System.Runtime.InteropServices.SafeHandle
    {
        /// <summary>
        /// Takes ownership of a block that is already allocated. The base starts at IntPtr.Zero
        /// with ownership on, until SetHandle stores the pointer.
        /// </summary>
        [System.Runtime.ConstrainedExecution.ReliabilityContractAttribute(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
        private NativeMemoryHandle(IntPtr preexistingHandle, int allocSize) : base(IntPtr.Zero, true)
        {
            allocatedSize = allocSize;
            SetHandle(preexistingHandle);
        }

        /// <summary>
        /// Produces an invalid handle with nothing to free, the form the interop marshaller can
        /// create.
        /// </summary>
        private NativeMemoryHandle() : base(IntPtr.Zero, true) { }

        public override bool IsInvalid { get { return handle == IntPtr.Zero; } }
        public int Size { get { return allocatedSize; } }

        /// <summary>
        /// Allocates cb bytes, and throws OutOfMemoryException when the allocation fails.
        /// </summary>
        public static NativeMemoryHandle Allocate(int cb)
        {
            var h = System.Runtime.InteropServices.Marshal.AllocHGlobal(cb);
            return new NativeMemoryHandle(h, cb);
        }
        public static NativeMemoryHandle CreateInvalid() { return new NativeMemoryHandle(); }

        /// <summary>
        /// SafeHandle calls this only for a valid handle, because IsInvalid treats zero as empty.
        /// </summary>
        protected override bool ReleaseHandle()
        {
            System.Runtime.InteropServices.Marshal.FreeHGlobal(handle);
            return true;
        }
    }
}
