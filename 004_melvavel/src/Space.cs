/*
 * Wraps a native space entity that has an id, a name and a property set, on top of the
 * SpaceBasicComponent wrapper. Each instance holds two handles: its own pointer, and an upcast
 * pointer passed to the base class, so derived and base calls each reach the native object through
 * the matching type. Spaces are made with New, which returns null when native code returns no
 * object, or with the constructors. Disposal releases the derived handle first and then runs the
 * base disposal inside the same lock.
 */
namespace melvavel
{
    using System;
    using System.Runtime.InteropServices;

    public class Space : SpaceBasicComponent
    {
        /// <summary>
        /// Pointer typed for Space calls; the base class keeps its own separately upcast handle.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Ownership of the derived pointer only; the base class tracks its own ownership.
        /// </summary>
        private bool swigCMemOwnDerived;

        /// <summary>
        /// The base class always receives ownership true for the upcast pointer, whatever
        /// cMemoryOwn says; cMemoryOwn governs only the derived handle.
        /// </summary>
        internal Space(nint cPtr, bool cMemoryOwn) : base(ECSModelPINVOKE.Space_SWIGSmartPtrUpcast(cPtr), true)
        {
            swigCMemOwnDerived = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Hides the base getCPtr so that Space arguments pass the derived pointer rather than the
        /// upcast one.
        /// </summary>
        internal new static HandleRef getCPtr(Space obj)
        {
            if (obj != null)
            {
                return obj.swigCPtr;
            }

            return new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// Deletes the derived native object when owned, then zeroes the handle; a second call
        /// skips this step because the handle is already zero.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwnDerived)
                    {
                        swigCMemOwnDerived = false;
                        ECSModelPINVOKE.delete_Space(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
                // Base disposal runs on every call, after the derived handle is cleared, so the
                // base handle is also released.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Unlike the constructors, a zero pointer from native code gives null here instead of a
        /// wrapper around a zero handle.
        /// </summary>
        public static Space New()
        {
            IntPtr cPtr = ECSModelPINVOKE.Space_New__SWIG_0();
            Space temp = (cPtr == IntPtr.Zero) ? null : new Space(cPtr, true);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }

            return temp;
        }

        public static Space New(string id)
        {
            IntPtr cPtr = ECSModelPINVOKE.Space_New__SWIG_1(id);
            Space temp = (cPtr == IntPtr.Zero) ? null : new Space(cPtr, true);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }

            return temp;
        }

        /// <summary>
        /// Builds an owned native space with the given id; errors raised by native code surface as
        /// the rethrown pending exception.
        /// </summary>
        public Space(string id) : this(ECSModelPINVOKE.new_Space__SWIG_0(id), true)
        {
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public Space() : this(ECSModelPINVOKE.new_Space__SWIG_1(), true)
        {
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public string GetId()
        {
            string temp = ECSModelPINVOKE.Space_GetId(swigCPtr);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }

            return temp;
        }

        public void SetId(string id)
        {
            ECSModelPINVOKE.Space_SetId(swigCPtr, id);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public string GetName()
        {
            string temp = ECSModelPINVOKE.Space_GetName(swigCPtr);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }

            return temp;
        }

        public void SetName(string name)
        {
            ECSModelPINVOKE.Space_SetName(swigCPtr, name);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Static, so it needs no instance; the string comes from native code on each call.
        /// </summary>
        public static string EntityType()
        {
            string temp = ECSModelPINVOKE.Space_EntityType();
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }

            return temp;
        }

        /// <summary>
        /// Wraps the returned properties with ownership false, so disposing the result frees
        /// nothing; the native memory stays the responsibility of the native side.
        /// </summary>
        public Properties GetProps()
        {
            Properties temp = new Properties(ECSModelPINVOKE.Space_GetProps(swigCPtr), false);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }

            return temp;
        }
    }
}
