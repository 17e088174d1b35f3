/*
 * Carries an opaque native double pointer between ECSModelPINVOKE calls without owning it; with no
 * Dispose or finalizer, nothing here frees it.
 */
namespace melvavel {

    using System;
    using System.Runtime.InteropServices;

    public class SWIGTYPE_p_double {
        private HandleRef swigCPtr;

        /// <summary>
        /// futureUse is ignored.
        /// </summary>
        internal SWIGTYPE_p_double(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_double() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_double obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        internal static HandleRef swigRelease(SWIGTYPE_p_double obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

    }

}
