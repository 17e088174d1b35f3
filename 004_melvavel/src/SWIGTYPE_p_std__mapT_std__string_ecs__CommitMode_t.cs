/*
 * Carries an opaque native map pointer between ECSModelPINVOKE calls without owning it; its
 * contents cannot be read from managed code, and nothing here frees it.
 */
namespace melvavel {

    using System;
    using System.Runtime.InteropServices;

    public class SWIGTYPE_p_std__mapT_std__string_ecs__CommitMode_t {
        private HandleRef swigCPtr;

        internal SWIGTYPE_p_std__mapT_std__string_ecs__CommitMode_t(IntPtr cPtr, bool futureUse) {
            swigCPtr = new HandleRef(this, cPtr);
        }

        protected SWIGTYPE_p_std__mapT_std__string_ecs__CommitMode_t() {
            swigCPtr = new HandleRef(null, IntPtr.Zero);
        }

        internal static HandleRef getCPtr(SWIGTYPE_p_std__mapT_std__string_ecs__CommitMode_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Matches getCPtr because this wrapper holds no ownership.
        /// </summary>
        internal static HandleRef swigRelease(SWIGTYPE_p_std__mapT_std__string_ecs__CommitMode_t obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

    }

}
