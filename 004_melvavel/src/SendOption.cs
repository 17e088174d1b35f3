/*
 * Holds the native settings record that controls how model changes are sent: chunk size, product
 * code, per-key commit modes, cloud or push or async or merge or base-commit flags, work unit,
 * comment, hosted-data directory map and a Meta block. Each property getter and setter reads or
 * writes one native field and then rethrows any error the native call left pending. Instances come
 * from Create or the public constructor, both of which own the native record; swigRelease hands
 * that ownership over to native code and leaves the wrapper empty. Dispose and the finalizer free
 * the record only while this wrapper still owns it.
 */
namespace melvavel
{
    using System;
    using System.Runtime.InteropServices;

    public class SendOption : IDisposable
    {
        /// <summary>
        /// Native address of the options record; it becomes zero after disposal or release.
        /// </summary>
        private HandleRef swigCPtr;
        /// <summary>
        /// Protected, so subclasses can see whether this wrapper still owns the native record.
        /// </summary>
        protected bool swigCMemOwn;
        internal SendOption(nint cPtr, bool cMemoryOwn)
        {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        /// <summary>
        /// A null option turns into a zero handle, so native calls can receive an absent option
        /// without a managed null check.
        /// </summary>
        internal static HandleRef getCPtr(SendOption obj)
        {
            if (obj != null)
            {
                return obj.swigCPtr;
            }

            return new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// Transfers ownership of the native record to the caller. Trace for an owned object: the
        /// handle is copied, the flag goes from true to false, Dispose then finds a non-zero handle
        /// but skips the delete and only zeroes the handle, and the copied pointer is returned. The
        /// wrapper cannot be used afterwards.
        /// </summary>
        internal static HandleRef swigRelease(SendOption obj)
        {
            if (obj != null)
            {
                if (!obj.swigCMemOwn)
                {
                    // A record this wrapper does not own cannot be handed on, since freeing it is
                    // not this wrapper's job.
                    throw new ApplicationException("Cannot release ownership as memory is not owned");
                }

                HandleRef ptr = obj.swigCPtr;
                // Ownership is dropped before Dispose so that Dispose clears the handle without
                // deleting the memory being handed over.
                obj.swigCMemOwn = false;
                obj.Dispose();
                return ptr;
            }

            return new HandleRef(null, IntPtr.Zero);
        }

        /// <summary>
        /// Runs the same release path for options that were never disposed.
        /// </summary>
        ~SendOption() => Dispose(false);

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            // Serialises release between Dispose, the finalizer and swigRelease, so the native
            // record is freed at most once.
            lock (this)
            {
                if (swigCPtr.Handle != IntPtr.Zero)
                {
                    if (swigCMemOwn)
                    {
                        swigCMemOwn = false;
                        ECSModelPINVOKE.delete_SendOption(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

        /// <summary>
        /// Static factory that asks native code to build the record; the result is owned by the
        /// returned wrapper, just as with the public constructor.
        /// </summary>
        public static SendOption Create()
        {
            SendOption temp = new SendOption(ECSModelPINVOKE.SendOption_Create(), true);
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }

            return temp;
        }

        /// <summary>
        /// Stored as a byte, so only values from 0 to 255 can be set from C#.
        /// </summary>
        public byte chunkSize
        {
            set
            {
                ECSModelPINVOKE.SendOption_chunkSize_set(swigCPtr, value);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }
            }
            get
            {
                byte temp = ECSModelPINVOKE.SendOption_chunkSize_get(swigCPtr);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }

                return temp;
            }
        }

        /// <summary>
        /// Plain string field that is copied across on each get and set.
        /// </summary>
        public string produceProductCode
        {
            set
            {
                ECSModelPINVOKE.SendOption_produceProductCode_set(swigCPtr, value);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }
            }
            get
            {
                string temp = ECSModelPINVOKE.SendOption_produceProductCode_get(swigCPtr);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }

                return temp;
            }
        }

        /// <summary>
        /// Map from string keys to commit modes, exposed as an opaque SWIG pointer type with no
        /// managed members.
        /// </summary>
        public SWIGTYPE_p_std__mapT_std__string_ecs__CommitMode_t commitModes
        {
            set
            {
                ECSModelPINVOKE.SendOption_commitModes_set(swigCPtr, SWIGTYPE_p_std__mapT_std__string_ecs__CommitMode_t.getCPtr(value));
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }
            }
            get
            {
                // Each read wraps the returned native map with ownership true, so every call gives
                // a separate map object that the caller should dispose; changes made to it are not
                // written back unless it is assigned through the setter.
                SWIGTYPE_p_std__mapT_std__string_ecs__CommitMode_t temp = new SWIGTYPE_p_std__mapT_std__string_ecs__CommitMode_t(ECSModelPINVOKE.SendOption_commitModes_get(swigCPtr), true);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }

                return temp;
            }
        }

        /// <summary>
        /// Boolean settings such as this one are plain native fields with no checks in the wrapper;
        /// the setter writes the value as given.
        /// </summary>
        public bool toCloud
        {
            set
            {
                ECSModelPINVOKE.SendOption_toCloud_set(swigCPtr, value);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }
            }
            get
            {
                bool temp = ECSModelPINVOKE.SendOption_toCloud_get(swigCPtr);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }

                return temp;
            }
        }

        public bool isPush
        {
            set
            {
                ECSModelPINVOKE.SendOption_isPush_set(swigCPtr, value);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }
            }
            get
            {
                bool temp = ECSModelPINVOKE.SendOption_isPush_get(swigCPtr);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }

                return temp;
            }
        }

        public bool isAsync
        {
            set
            {
                ECSModelPINVOKE.SendOption_isAsync_set(swigCPtr, value);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }
            }
            get
            {
                bool temp = ECSModelPINVOKE.SendOption_isAsync_get(swigCPtr);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }

                return temp;
            }
        }

        public bool useEEId
        {
            set
            {
                ECSModelPINVOKE.SendOption_useEEId_set(swigCPtr, value);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }
            }
            get
            {
                bool temp = ECSModelPINVOKE.SendOption_useEEId_get(swigCPtr);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }

                return temp;
            }
        }

        /// <summary>
        /// Work-unit string, copied across on each access like the other string fields.
        /// </summary>
        public string workunit
        {
            set
            {
                ECSModelPINVOKE.SendOption_workunit_set(swigCPtr, value);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }
            }
            get
            {
                string temp = ECSModelPINVOKE.SendOption_workunit_get(swigCPtr);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }

                return temp;
            }
        }

        public string comment
        {
            set
            {
                ECSModelPINVOKE.SendOption_comment_set(swigCPtr, value);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }
            }
            get
            {
                string temp = ECSModelPINVOKE.SendOption_comment_get(swigCPtr);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }

                return temp;
            }
        }

        public bool isBaseCommit
        {
            set
            {
                ECSModelPINVOKE.SendOption_isBaseCommit_set(swigCPtr, value);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }
            }
            get
            {
                bool temp = ECSModelPINVOKE.SendOption_isBaseCommit_get(swigCPtr);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }

                return temp;
            }
        }

        /// <summary>
        /// Map from string keys to wide-string directory values, exposed as an opaque SWIG pointer.
        /// </summary>
        public SWIGTYPE_p_std__unordered_mapT_std__string_std__wstring_std__hashT_std__string_t_t hostedDataKeyToDir
        {
            set
            {
                ECSModelPINVOKE.SendOption_hostedDataKeyToDir_set(swigCPtr, SWIGTYPE_p_std__unordered_mapT_std__string_std__wstring_std__hashT_std__string_t_t.getCPtr(value));
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }
            }
            get
            {
                IntPtr cPtr = ECSModelPINVOKE.SendOption_hostedDataKeyToDir_get(swigCPtr);
                // A zero pointer comes back as null. Otherwise the wrapper is created non-owning
                // (false), so disposing it frees nothing and the native side remains responsible
                // for that memory.
                SWIGTYPE_p_std__unordered_mapT_std__string_std__wstring_std__hashT_std__string_t_t temp = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_std__unordered_mapT_std__string_std__wstring_std__hashT_std__string_t_t(cPtr, false);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }

                return temp;
            }
        }

        /// <summary>
        /// Meta block attached to the options; setting null passes a zero handle.
        /// </summary>
        public Meta meta
        {
            set
            {
                ECSModelPINVOKE.SendOption_meta_set(swigCPtr, Meta.getCPtr(value));
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }
            }
            get
            {
                IntPtr cPtr = ECSModelPINVOKE.SendOption_meta_get(swigCPtr);
                // Unlike hostedDataKeyToDir, a non-null result is wrapped with ownership true, so
                // each read returns a Meta that frees its own native copy when disposed.
                Meta temp = (cPtr == IntPtr.Zero) ? null : new Meta(cPtr, true);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }

                return temp;
            }
        }

        public bool isMerge
        {
            set
            {
                ECSModelPINVOKE.SendOption_isMerge_set(swigCPtr, value);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }
            }
            get
            {
                bool temp = ECSModelPINVOKE.SendOption_isMerge_get(swigCPtr);
                if (ECSModelPINVOKE.SWIGPendingException.Pending)
                {
                    throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
                }

                return temp;
            }
        }

        /// <summary>
        /// Allocates a default native options record and owns it, in the same way as Create.
        /// </summary>
        public SendOption() : this(ECSModelPINVOKE.new_SendOption(), true)
        {
            if (ECSModelPINVOKE.SWIGPendingException.Pending)
            {
                throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
            }
        }
    }
}
