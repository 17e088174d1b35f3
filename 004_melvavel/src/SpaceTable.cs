/*
 * Holds a native table of Space entities and forwards load, unload, lookup, insertion, removal,
 * iteration and sizing calls to it through ECSModelPINVOKE. Calls that return an entity turn a
 * zero native pointer into null and otherwise wrap the pointer in a new Space, and every call
 * rethrows a pending native exception afterwards. The table's own native object uses the same
 * owned-handle Dispose pattern as the other wrappers, and swigRelease hands that ownership to
 * another holder.
 */
namespace melvavel {

    using System;
    using System.Runtime.InteropServices;

    public class SpaceTable : IDisposable {
        private HandleRef swigCPtr;
        /// <summary>
        /// Protected so that subclasses can see the ownership state; it is cleared both by Dispose
        /// and by swigRelease.
        /// </summary>
        protected bool swigCMemOwn;

        internal SpaceTable(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(SpaceTable obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Gives the native pointer to another owner. It throws ApplicationException if this
        /// wrapper does not own the pointer. Otherwise it clears ownership before calling Dispose,
        /// so the object is not deleted, and returns the old handle while the wrapper is left
        /// holding a zero one. A null argument yields a zero handle.
        /// </summary>
        internal static HandleRef swigRelease(SpaceTable obj) {
            if (obj != null) {
                if (!obj.swigCMemOwn)
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                HandleRef ptr = obj.swigCPtr;
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            } else {
                return new HandleRef(null, IntPtr.Zero);
            }
        }

        ~SpaceTable() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwn) {
                        swigCMemOwn = false;
                        ECSModelPINVOKE.delete_SpaceTable(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        public SpaceTable() : this(ECSModelPINVOKE.new_SpaceTable(), true) {
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Load reports its outcome through an EcsResult wrapper; only a pending native exception
        /// makes this method throw.
        /// </summary>
        public EcsResult Load() {
            EcsResult ret = new EcsResult(ECSModelPINVOKE.SpaceTable_Load(swigCPtr), true);
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void Unload() {
            ECSModelPINVOKE.SpaceTable_Unload(swigCPtr);
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Returns null when the native Add gives back a zero pointer; otherwise the result is a
        /// new Space wrapper, a separate managed object from the entity that was passed in.
        /// </summary>
        public Space Add(Space entity) {
            IntPtr cPtr = ECSModelPINVOKE.SpaceTable_Add(swigCPtr, Space.getCPtr(entity));
            Space ret = (cPtr == IntPtr.Zero) ? null : new Space(cPtr, true);
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Space Find(string entityId) {
            IntPtr cPtr = ECSModelPINVOKE.SpaceTable_Find(swigCPtr, entityId);
            Space ret = (cPtr == IntPtr.Zero) ? null : new Space(cPtr, true);
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool Exists(string entityId) {
            bool ret = ECSModelPINVOKE.SpaceTable_Exists(swigCPtr, entityId);
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Space GetOne() {
            IntPtr cPtr = ECSModelPINVOKE.SpaceTable_GetOne(swigCPtr);
            Space ret = (cPtr == IntPtr.Zero) ? null : new Space(cPtr, true);
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// Each native pointer handed to the pinned delegate is wrapped in a new Space before the
        /// caller's callback sees it, and the callback's bool is passed back to the native side;
        /// the method's own result is the bool from the native Foreach.
        /// </summary>
        public bool Foreach(System.Func<Space, bool> callback) {
		global::System.IntPtr callback_pd = ECSModel.PinDelegate(new ECSModel.IntPtrDel1((ptr) => {
			Space x0 = new Space(ptr, true);
			return callback(x0);
		}));
            bool ret = ECSModelPINVOKE.SpaceTable_Foreach(swigCPtr, callback_pd);
            ECSModel.UnpinDelegate(callback_pd);
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public Space Remove(string entityId) {
            IntPtr cPtr = ECSModelPINVOKE.SpaceTable_Remove(swigCPtr, entityId);
            Space ret = (cPtr == IntPtr.Zero) ? null : new Space(cPtr, true);
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        /// <summary>
        /// The capacity is unsigned, so a negative size cannot be passed; Size returns the same
        /// unsigned type.
        /// </summary>
        public void Reserve(uint capacity) {
            ECSModelPINVOKE.SpaceTable_Reserve(swigCPtr, capacity);
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
        }

        public uint Size() {
            uint ret = ECSModelPINVOKE.SpaceTable_Size(swigCPtr);
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public bool Empty() {
            bool ret = ECSModelPINVOKE.SpaceTable_Empty(swigCPtr);
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

    }

}
