/*
 * Carries an opaque native input-stream pointer between ECSModelPINVOKE calls without owning it;
 * with no Dispose or finalizer, nothing here closes or frees it.
 */
namespace melvavel {

    using System;
    using System.Runtime.InteropServices;

    public class SWIGTYPE_p_std__istream {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_std__istream(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_std__istream() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_std__istream obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Returns the same handle as getCPtr, since there is no ownership to give up.
        /// </summary>
        internal static HandleRef swigRelease(SWIGTYPE_p_std__istream obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

    }

}
