/*
 * Wraps one native scene-node record and exposes its node type, parent, symbol, drawable, front
 * and back materials, transform, bounding box, visibility, uniqueness, layer, graphics style and
 * colour and material sources as Get/Set method pairs. Every accessor calls one native entry point
 * through the handle in swigCPtr, then checks the SWIG pending-exception slot and rethrows any
 * error the native call recorded before returning. The wrapper frees the native record in Dispose
 * or the finalizer, but only when it was created as the owner, and after disposal the handle is
 * zero.
 */
namespace melvavel
{
    using System;
    using System.Runtime.InteropServices;

    public class SceneNodeComponent : IDisposable
    {
        /// <summary>
        /// Native address of the wrapped record; HandleRef ties it to this wrapper so the object is
        /// not collected while a native call that uses the handle is still running.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// True when this wrapper must delete the native record; objects built with the public
        /// constructor own it, while internal wrappers take whatever cMemoryOwn the caller passed.
        /// </summary>
        private bool swigCMemOwnBase;
        /// <summary>
        /// Used by other wrappers to put a managed face on a pointer that came back from native
        /// code, without allocating anything new.
        /// </summary>
        internal SceneNodeComponent(nint cPtr, bool cMemoryOwn)
        {
            swigCMemOwnBase = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// Gives native calls the raw handle; a null wrapper maps to a zero handle instead of
        /// throwing, so null can be passed straight through to a native parameter.
        /// </summary>
        internal static HandleRef getCPtr(SceneNodeComponent obj)
        {
            if (obj != null)
            {
                return obj.swigCPtr;
            }

            return new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// Safety net for wrappers that are never disposed; it runs the same release path as
        /// Dispose(true).
        /// </summary>
        ~SceneNodeComponent() => Dispose(false);

        /// <summary>
        /// Releases native memory at once and stops the finalizer from running a second release
        /// later.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Serialises an explicit Dispose against the finalizer or another thread, so the owned
            // record is deleted at most once.
            lock (this)
            {
                // A zero handle means the wrapper was already disposed, so repeated Dispose calls
                // do nothing.
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwnBase)
                    {
                        // The flag is cleared before the native delete, so a later pass through
                        // this method cannot delete the same record again.
                        swigCMemOwnBase = false;
                        ECSModelPINVOKE.delete_SceneNodeComponent(swigCPtr);
                    }
                    // The handle is zeroed whether or not this wrapper owned the record, so a
                    // non-owning wrapper also stops pointing at native memory once disposed.
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Allocates a fresh native record and takes ownership of it (true), so disposing this
        /// object deletes the record.
        /// </summary>
        public SceneNodeComponent() : this(ECSModelPINVOKE.new_SceneNodeComponent(), true)
        {
            // Native errors cannot cross the P/Invoke boundary as exceptions, so they are parked
            // in a pending slot, and every call below checks that slot and rethrows right away.
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// The native side returns a plain int; the C# cast does not check it, so a value with no
        /// matching NodeType member is still returned as a NodeType.
        /// </summary>
        public NodeType GetNodeType()
        {
            int temp = ECSModelPINVOKE.SceneNodeComponent_GetNodeType(swigCPtr);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }

            return (NodeType)temp;
        }

        public void SetNodeType(NodeType value)
        {
            ECSModelPINVOKE.SceneNodeComponent_SetNodeType(swigCPtr, (int)value);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Returned strings are marshalled into new managed strings, so changing one later has no
        /// effect on the native record unless it is passed back through the matching setter.
        /// </summary>
        public string GetParentId()
        {
            string temp = ECSModelPINVOKE.SceneNodeComponent_GetParentId(swigCPtr);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }

            return temp;
        }

        public void SetParentId(string value)
        {
            ECSModelPINVOKE.SceneNodeComponent_SetParentId(swigCPtr, value);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public string GetSymbolId()
        {
            string temp = ECSModelPINVOKE.SceneNodeComponent_GetSymbolId(swigCPtr);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }

            return temp;
        }

        public void SetSymbolId(string value)
        {
            ECSModelPINVOKE.SceneNodeComponent_SetSymbolId(swigCPtr, value);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public string GetDrawableId()
        {
            string temp = ECSModelPINVOKE.SceneNodeComponent_GetDrawableId(swigCPtr);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }

            return temp;
        }

        public void SetDrawableId(string value)
        {
            ECSModelPINVOKE.SceneNodeComponent_SetDrawableId(swigCPtr, value);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public string GetMaterialId()
        {
            string temp = ECSModelPINVOKE.SceneNodeComponent_GetMaterialId(swigCPtr);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }

            return temp;
        }

        public void SetMaterialId(string value)
        {
            ECSModelPINVOKE.SceneNodeComponent_SetMaterialId(swigCPtr, value);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public string GetBackMaterialId()
        {
            string temp = ECSModelPINVOKE.SceneNodeComponent_GetBackMaterialId(swigCPtr);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }

            return temp;
        }

        public void SetBackMaterialId(string value)
        {
            ECSModelPINVOKE.SceneNodeComponent_SetBackMaterialId(swigCPtr, value);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// The returned Matrix4d is built with ownership true, so each call yields a separate
        /// wrapper that frees its own native matrix; callers should dispose it.
        /// </summary>
        public Matrix4d GetTransform()
        {
            Matrix4d temp = new Matrix4d(ECSModelPINVOKE.SceneNodeComponent_GetTransform(swigCPtr), true);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }

            return temp;
        }

        /// <summary>
        /// Only the native address of value is passed; a null value becomes a zero handle through
        /// Matrix4d.getCPtr.
        /// </summary>
        public void SetTransform(Matrix4d value)
        {
            ECSModelPINVOKE.SceneNodeComponent_SetTransform(swigCPtr, Matrix4d.getCPtr(value));
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Same ownership rule as GetTransform: each returned Box3d owns its native box and should
        /// be disposed by the caller.
        /// </summary>
        public Box3d GetBoundingBox()
        {
            Box3d temp = new Box3d(ECSModelPINVOKE.SceneNodeComponent_GetBoundingBox(swigCPtr), true);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }

            return temp;
        }

        /// <summary>
        /// Passes the box by its native handle; as with SetTransform, null turns into a zero
        /// handle.
        /// </summary>
        public void SetBoundingBox(Box3d value)
        {
            ECSModelPINVOKE.SceneNodeComponent_SetBoundingBox(swigCPtr, Box3d.getCPtr(value));
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public bool GetIsVisible()
        {
            bool temp = ECSModelPINVOKE.SceneNodeComponent_GetIsVisible(swigCPtr);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }

            return temp;
        }

        public void SetIsVisible(bool value)
        {
            ECSModelPINVOKE.SceneNodeComponent_SetIsVisible(swigCPtr, value);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public bool GetIsUnique()
        {
            bool temp = ECSModelPINVOKE.SceneNodeComponent_GetIsUnique(swigCPtr);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }

            return temp;
        }

        public void SetIsUnique(bool value)
        {
            ECSModelPINVOKE.SceneNodeComponent_SetIsUnique(swigCPtr, value);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public string GetLayerId()
        {
            string temp = ECSModelPINVOKE.SceneNodeComponent_GetLayerId(swigCPtr);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }

            return temp;
        }

        public void SetLayerId(string value)
        {
            ECSModelPINVOKE.SceneNodeComponent_SetLayerId(swigCPtr, value);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        public string GetGraphicsStyleId()
        {
            string temp = ECSModelPINVOKE.SceneNodeComponent_GetGraphicsStyleId(swigCPtr);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }

            return temp;
        }

        public void SetGraphicsStyleId(string value)
        {
            ECSModelPINVOKE.SceneNodeComponent_SetGraphicsStyleId(swigCPtr, value);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// The colour source crosses as an int and is cast both ways, so any int the native side
        /// stores comes back unchanged as a ColorSource value.
        /// </summary>
        public ColorSource GetColorSource()
        {
            int temp = ECSModelPINVOKE.SceneNodeComponent_GetColorSource(swigCPtr);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }

            return (ColorSource)temp;
        }

        public void SetColorSource(ColorSource value)
        {
            ECSModelPINVOKE.SceneNodeComponent_SetColorSource(swigCPtr, (int)value);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }
        }

        /// <summary>
        /// Material source uses the same ColorSource enum and the same int round trip as the colour
        /// source.
        /// </summary>
        public ColorSource GetMaterialSource()
        {
            int temp = ECSModelPINVOKE.SceneNodeComponent_GetMaterialSource(swigCPtr);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }

            return (ColorSource)temp;
        }

        public void SetMaterialSource(ColorSource value)
        {
            ECSModelPINVOKE.SceneNodeComponent_SetMaterialSource(swigCPtr, (int)value);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }
        }
    }
}
