/*
 * Wraps the native options for sending model changes to a local destination: a path string and an
 * asFile flag. Each property reads or writes one native field and rethrows any pending native
 * error. The public constructor creates and owns the native record, swigRelease passes ownership
 * to native code, and Dispose or the finalizer frees the record only while it is still owned.
 */
namespace melvavel
{
    using System;
    using System.Runtime.InteropServices;

    public class SendToLocalOption : IDisposable
    {
        private HandleRef swigCPtr;
        /// <summary>
        /// Protected ownership flag; when it is false, disposal only clears the handle.
        /// </summary>
        protected bool swigCMemOwn;

        internal SendToLocalOption(nint cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(SendToLocalOption obj)
        {
            if (obj != null)
            {
                return obj.swigCPtr;
            }

            return new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// Gives up ownership and returns the raw handle, leaving this wrapper disposed; it throws
        /// if the wrapper never owned the record, and returns a zero handle for null.
        /// </summary>
        internal static HandleRef swigRelease(SendToLocalOption obj)
        {
            if (obj != null)
            {
                if (!obj.swigCMemOwn)
                {
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                }

                HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                // The flag is already false at this point, so Dispose only zeroes the handle and
                // does not delete the memory being handed over.
                obj.Dispose();
                return ptr;
            }

            return new HandleRef(null, IntPtr.Zero);
        }

        ~SendToLocalOption() => Dispose(false);

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        ECSModelPINVOKE.delete_SendToLocalOption(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Destination path, copied into native memory on set and into a new managed string on get.
        /// </summary>
        public string path
        {
            set
            {
                ECSModelPINVOKE.SendToLocalOption_path_set(swigCPtr, value);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }
            }
            get
            {
                string temp = ECSModelPINVOKE.SendToLocalOption_path_get(swigCPtr);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }

                return temp;
            }
        }

        /// <summary>
        /// Native boolean field, written and read back unchanged.
        /// </summary>
        public bool asFile
        {
            set
            {
                ECSModelPINVOKE.SendToLocalOption_asFile_set(swigCPtr, value);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }
            }
            get
            {
                bool temp = ECSModelPINVOKE.SendToLocalOption_asFile_get(swigCPtr);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }

                return temp;
            }
        }

        /// <summary>
        /// Allocates a native record with default fields and takes ownership of it.
        /// </summary>
        public SendToLocalOption() : this(ECSModelPINVOKE.new_SendToLocalOption(), true)
        {
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }
        }
    }
}
