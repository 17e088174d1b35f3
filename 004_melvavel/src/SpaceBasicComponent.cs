/*
 * Wraps one native room-component object behind a HandleRef and exposes its type, floor and view
 * identifiers, area, perimeter, bounding box, label point, boundary element identifiers and
 * boundary outline as paired getters and setters. Each accessor passes the stored handle to a
 * matching ECSModelPINVOKE entry point and then checks SWIGPendingException, so a native error is
 * rethrown as a managed exception after the call returns and any result is discarded. Lifetime
 * follows the Dispose pattern: the native object is deleted at most once, and only if this wrapper
 * owns it, either by Dispose or by the finalizer.
 */
namespace melvavel {

    using System;
    using System.Runtime.InteropServices;

    public class SpaceBasicComponent : IDisposable {
        /// <summary>
        /// Native pointer paired with this wrapper, so the wrapper stays alive while a P/Invoke
        /// call is using the handle; it is zeroed once disposal runs.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native object; it is taken from the constructor
        /// argument and cleared just before the delete.
        /// </summary>
        private bool swigCMemOwnBase;

        /// <summary>
        /// Wraps an existing native pointer; cMemoryOwn decides whether disposal deletes it or only
        /// forgets it.
        /// </summary>
        internal SpaceBasicComponent(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwnBase = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Lets other wrappers pass this object to native calls; a null wrapper maps to a zero
        /// pointer instead of throwing.
        /// </summary>
        internal static HandleRef getCPtr(SpaceBasicComponent obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Finalizer path, reached only if Dispose was never called; it releases an owned native
        /// object.
        /// </summary>
        ~SpaceBasicComponent() {
            Dispose(false);
        }

        public void Dispose() {
            Dispose(true);
            // The native object is already gone, so the finalizer would have nothing left to do.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The lock keeps Dispose and the finalizer from both deleting the object. The ownership
        /// flag is cleared before the delete and the handle is zeroed after it, so a second call
        /// finds a zero handle and does nothing. A pointer that is not owned is only forgotten,
        /// never deleted.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            lock(this) {
                if(swigCPtr.Handle != IntPtr.Zero) {
                    if (swigCMemOwnBase) {
                        swigCMemOwnBase = false;
                        ECSModelPINVOKE.delete_SpaceBasicComponent(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Creates a new native component that this wrapper owns; the pending-exception check
        /// throws if native construction reported an error.
        /// </summary>
        public SpaceBasicComponent() : this(ECSModelPINVOKE.new_SpaceBasicComponent(), true) {
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
        }

        public string GetSpaceType() {
            string ret = ECSModelPINVOKE.SpaceBasicComponent_GetSpaceType(swigCPtr);
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetSpaceType(string value) {
            ECSModelPINVOKE.SpaceBasicComponent_SetSpaceType(swigCPtr, value);
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
        }

        public string GetFloorId() {
            string ret = ECSModelPINVOKE.SpaceBasicComponent_GetFloorId(swigCPtr);
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetFloorId(string value) {
            ECSModelPINVOKE.SpaceBasicComponent_SetFloorId(swigCPtr, value);
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
        }

        public string GetViewId() {
            string ret = ECSModelPINVOKE.SpaceBasicComponent_GetViewId(swigCPtr);
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetViewId(string value) {
            ECSModelPINVOKE.SpaceBasicComponent_SetViewId(swigCPtr, value);
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Area and perimeter cross the boundary as plain doubles, so no wrapper or disposal is
        /// involved for them.
        /// </summary>
        public double GetArea() {
            double ret = ECSModelPINVOKE.SpaceBasicComponent_GetArea(swigCPtr);
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetArea(double value) {
            ECSModelPINVOKE.SpaceBasicComponent_SetArea(swigCPtr, value);
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
        }

        public double GetPerimeter() {
            double ret = ECSModelPINVOKE.SpaceBasicComponent_GetPerimeter(swigCPtr);
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetPerimeter(double value) {
            ECSModelPINVOKE.SpaceBasicComponent_SetPerimeter(swigCPtr, value);
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// Wraps the returned native pointer in a new Box3d, passing true as the second constructor
        /// argument; the label point, the boundary element list and the boundary outline follow the
        /// same pattern.
        /// </summary>
        public Box3d GetBoundingBox() {
            Box3d ret = new Box3d(ECSModelPINVOKE.SpaceBasicComponent_GetBoundingBox(swigCPtr), true);
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetBoundingBox(Box3d value) {
            // getCPtr turns a null value into a zero pointer before the native setter receives it.
            ECSModelPINVOKE.SpaceBasicComponent_SetBoundingBox(swigCPtr, Box3d.getCPtr(value));
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
        }

        public Vector3d GetLabelLocation() {
            Vector3d ret = new Vector3d(ECSModelPINVOKE.SpaceBasicComponent_GetLabelLocation(swigCPtr), true);
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetLabelLocation(Vector3d value) {
            ECSModelPINVOKE.SpaceBasicComponent_SetLabelLocation(swigCPtr, Vector3d.getCPtr(value));
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
        }

        /// <summary>
        /// The identifiers come back as a StringList, so they can be read through its
        /// IList&lt;string&gt; members.
        /// </summary>
        public StringList GetBoundaryElements() {
            StringList ret = new StringList(ECSModelPINVOKE.SpaceBasicComponent_GetBoundaryElements(swigCPtr), true);
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetBoundaryElements(StringList value) {
            ECSModelPINVOKE.SpaceBasicComponent_SetBoundaryElements(swigCPtr, StringList.getCPtr(value));
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
        }

        public Vector3dLists GetBoundary() {
            Vector3dLists ret = new Vector3dLists(ECSModelPINVOKE.SpaceBasicComponent_GetBoundary(swigCPtr), true);
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            return ret;
        }

        public void SetBoundary(Vector3dLists value) {
            ECSModelPINVOKE.SpaceBasicComponent_SetBoundary(swigCPtr, Vector3dLists.getCPtr(value));
            if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
        }

    }

}
