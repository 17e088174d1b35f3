/*
 * Presents a native list of strings as a .NET IList<string>, so callers can index, enumerate,
 * copy, search and edit it while the elements stay in native memory. Public members forward either
 * to private size, capacity, getitem and setitem helpers or directly to ECSModelPINVOKE, and each
 * call rethrows a pending native exception afterwards. The nested enumerator reads elements
 * through the indexer and records the count at the start, so that a change in size during
 * enumeration can be detected. Ownership of the native list follows the same Dispose and
 * swigRelease pattern as the table wrapper.
 */
namespace melvavel {

    using System;
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Collections.Generic;

    public class StringList : IDisposable, IEnumerable, IList<string> {
        private HandleRef swigCPtr;
        protected bool swigCMemOwn;

        internal StringList(IntPtr cPtr, bool cMemoryOwn) {
            swigCMemOwn = cMemoryOwn;
            swigCPtr = new HandleRef(this, cPtr);
        }

        internal static HandleRef getCPtr(StringList obj) {
            return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
        }

        /// <summary>
        /// Follows the same release rule as the table: only an owning wrapper may hand over its
        /// pointer, and afterwards it holds a zero handle.
        /// </summary>
        internal static HandleRef swigRelease(StringList obj) {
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

        ~StringList() {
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
                        ECSModelPINVOKE.delete_StringList(swigCPtr);
                    }
                    swigCPtr = new HandleRef(null, IntPtr.Zero);
                }
            }
        }

		/// <summary>
		/// Starts from an empty native list through this() and appends the items one at a time.
		/// foreach casts each item to string, so a non-string item throws InvalidCastException
		/// partway through and leaves the items added before it in the list.
		/// </summary>
		public StringList(System.Collections.IEnumerable c) : this() {
			if (c == null)
              throw new System.ArgumentNullException("c");
			foreach (string val in c)
              this.Add(val);
		}

		/// <summary>
		/// Generic form of the same copy loop; a null sequence throws before anything is added.
		/// </summary>
		public StringList(System.Collections.Generic.IEnumerable<string> c) : this() {
			if (c == null)
              throw new System.ArgumentNullException("c");
			foreach (string val in c)
              this.Add(val);
		}

		public bool IsFixedSize {
			get {
				return false;
			}
		}

		public bool IsReadOnly {
			get {
				return false;
			}
		}

		/// <summary>
		/// Reads go through getitem and writes through setitem, and the managed side does no index
		/// check before either call.
		/// </summary>
		public string this[int index]  {
			get {
				return getitem(index);
			}
			set {
				setitem(index, value);
			}
		}

		/// <summary>
		/// The native capacity and size are unsigned and are cast to int here.
		/// </summary>
		public int Capacity {
			get {
				return (int)capacity();
			}
			set {
				// A negative value is rejected first, so the uint cast runs only on input that is
				// not negative. Shrinking below the current count also throws: with 5 elements,
				// setting Capacity to 3 fails, while setting it to 8 calls reserve(8).
				if (value < 0 || (uint)value < size())
					throw new System.ArgumentOutOfRangeException("Capacity");
				reserve((uint)value);
			}
		}

		public bool IsEmpty {
			get {
				return empty();
			}
		}

		/// <summary>
		/// The native size cast to int; every bounds check on the managed side relies on this
		/// value.
		/// </summary>
		public int Count {
			get {
				return (int)size();
			}
		}

		public bool IsSynchronized {
			get {
				return false;
			}
		}

		/// <summary>
		/// Copies the whole list to the start of array.
		/// </summary>
		public void CopyTo(string[] array)
		{
			CopyTo(0, array, 0, this.Count);
		}

		public void CopyTo(string[] array, int arrayIndex)
		{
			CopyTo(0, array, arrayIndex, this.Count);
		}

		/// <summary>
		/// All arguments are checked before copying begins, so nothing is written when any check
		/// fails. For example, with Count 4, an index of 2 and a count of 3 give 5 &gt; 4 and
		/// throw; copying 3 elements to arrayIndex 8 of a 10-slot array also throws, because 11
		/// &gt; 10. Elements are fetched one at a time with getitemcopy.
		/// </summary>
		public void CopyTo(int index, string[] array, int arrayIndex, int count)
		{
			if (array == null)
			  throw new System.ArgumentNullException("array");
			if (index < 0)
			  throw new System.ArgumentOutOfRangeException("index", "Value is less than zero");
			if (arrayIndex < 0)
			  throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
			if (count < 0)
			  throw new System.ArgumentOutOfRangeException("count", "Value is less than zero");
			if (array.Rank > 1)
			  throw new System.ArgumentException("Multi dimensional array.", "array");
			if (index+count > this.Count || arrayIndex+count > array.Length)
			  throw new System.ArgumentException("Number of elements to copy is too large.");
			for (int i=0; i<count; i++)
			  array.SetValue(getitemcopy(index+i), arrayIndex+i);
		}

		/// <summary>
		/// The array is sized from Count and filled by CopyTo, so an empty list gives an empty
		/// array.
		/// </summary>
		public string[] ToArray() {
			string[] array = new string[this.Count];
			this.CopyTo(array);
			return array;
		}

		System.Collections.Generic.IEnumerator<string> System.Collections.Generic.IEnumerable<string>.GetEnumerator() {
			return new StringListEnumerator(this);
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return new StringListEnumerator(this);
		}

		/// <summary>
		/// Returns the concrete enumerator type, so foreach over a StringList variable uses it
		/// directly; the two interface forms return the same type.
		/// </summary>
		public StringListEnumerator GetEnumerator() {
			return new StringListEnumerator(this);
		}

		// Type-safe enumerator
		// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
		// whenever the collection is modified. This has been done for changes in the size of the
		// collection but not when one of the elements of the collection is modified as it is a bit
		// tricky to detect unmanaged code that modifies the collection under our feet.
		public sealed class StringListEnumerator : System.Collections.IEnumerator, System.Collections.Generic.IEnumerator<string>
		{
			private StringList collectionRef;
			/// <summary>
			/// -1 means the enumerator is before the first element.
			/// </summary>
			private int currentIndex;
			/// <summary>
			/// Holds the element read by the last successful MoveNext; a failed move sets it to
			/// null, which makes Current throw.
			/// </summary>
			private object currentObject;
			/// <summary>
			/// Count recorded at construction and compared on every move to detect a change in
			/// size.
			/// </summary>
			private int currentSize;

			public StringListEnumerator(StringList collection) {
				collectionRef = collection;
				currentIndex = -1;
				currentObject = null;
				// The count is read only once, here; adding or removing elements afterwards stops
				// further moves.
				currentSize = collectionRef.Count;
			}

			// Type-safe iterator Current
			public string Current {
				// The checks run in order: not started, past the end, and then no current element,
				// which also covers a move refused because the size changed.
				get {
					if (currentIndex == -1)
						throw new System.InvalidOperationException("Enumeration not started.");
					if (currentIndex > currentSize - 1)
						throw new System.InvalidOperationException("Enumeration finished.");
					if (currentObject == null)
						throw new System.InvalidOperationException("Collection modified.");
					return (string)currentObject;
				}
			}

			// Type-unsafe IEnumerator.Current
			object System.Collections.IEnumerator.Current {
				get {
					return Current;
				}
			}

			/// <summary>
			/// A move succeeds only if another index exists and the count still matches the
			/// recorded one. For example, with a recorded count of 3 and the position at index 1,
			/// index 2 is read if the list still has 3 elements; if the list has grown to 4, the
			/// move fails even though index 2 exists.
			/// </summary>
			public bool MoveNext() {
			        int size = collectionRef.Count;
				bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
				if (moveOkay) {
					currentIndex++;
					currentObject = collectionRef[currentIndex];
				} else {
					currentObject = null;
				}
				return moveOkay;
			}

			/// <summary>
			/// The position is reset before the size check, so even when this throws, the
			/// enumerator is back before the first element.
			/// </summary>
			public void Reset() {
				currentIndex = -1;
				currentObject = null;
				if (collectionRef.Count != currentSize) {
					throw new System.InvalidOperationException("Collection modified.");
				}
			}

            /// <summary>
            /// Only clears the position; the enumerator keeps its reference to the list and does
            /// not dispose it.
            /// </summary>
            public void Dispose() {
                currentIndex = -1;
                currentObject = null;
            }
		}

		/// <summary>
		/// Creates an empty native list owned by this wrapper; both enumerable constructors build
		/// on this one.
		/// </summary>
		public StringList() : this(ECSModelPINVOKE.new_StringList__SWIG_0(), true) {
			if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// The new native list is owned by this wrapper, and a null other is passed as a zero
		/// pointer.
		/// </summary>
		public StringList(StringList other) : this(ECSModelPINVOKE.new_StringList__SWIG_1(StringList.getCPtr(other)), true) {
			if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Clear() {
			ECSModelPINVOKE.StringList_Clear(swigCPtr);
			if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Add(string x) {
			ECSModelPINVOKE.StringList_Add(swigCPtr, x);
			if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
		}

		private uint size() {
		  uint ret = ECSModelPINVOKE.StringList_size(swigCPtr);
		  if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		private bool empty() {
		  bool ret = ECSModelPINVOKE.StringList_empty(swigCPtr);
		  if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		private uint capacity() {
		  uint ret = ECSModelPINVOKE.StringList_capacity(swigCPtr);
		  if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
		  return ret;
		}

		private void reserve(uint n) {
			ECSModelPINVOKE.StringList_reserve(swigCPtr, n);
			if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Creates a native list owned by this wrapper, passing capacity directly to the native
		/// constructor.
		/// </summary>
		public StringList(int capacity) : this(ECSModelPINVOKE.new_StringList__SWIG_2(capacity), true) {
			if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
		}

		private string getitemcopy(int index) {
			string ret = ECSModelPINVOKE.StringList_getitemcopy(swigCPtr, index);
			if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		private string getitem(int index) {
			string ret = ECSModelPINVOKE.StringList_getitem(swigCPtr, index);
			if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		private void setitem(int index, string val) {
			ECSModelPINVOKE.StringList_setitem(swigCPtr, index, val);
			if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// AddRange, InsertRange and SetRange take another StringList and pass its native pointer,
		/// with a null list passed as a zero pointer.
		/// </summary>
		public void AddRange(StringList values) {
			ECSModelPINVOKE.StringList_AddRange(swigCPtr, StringList.getCPtr(values));
			if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// A zero pointer from the native call becomes null; otherwise the sub-list is a new
		/// StringList that this wrapper's caller owns.
		/// </summary>
		public StringList GetRange(int index, int count) {
			IntPtr cPtr = ECSModelPINVOKE.StringList_GetRange(swigCPtr, index, count);
			StringList ret = (cPtr == IntPtr.Zero) ? null : new StringList(cPtr, true);
			if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Insert(int index, string x) {
			ECSModelPINVOKE.StringList_Insert(swigCPtr, index, x);
			if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
		}

		public void InsertRange(int index, StringList values) {
			ECSModelPINVOKE.StringList_InsertRange(swigCPtr, index, StringList.getCPtr(values));
			if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
		}

		public void RemoveAt(int index) {
			ECSModelPINVOKE.StringList_RemoveAt(swigCPtr, index);
			if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
		}

		public void RemoveRange(int index, int count) {
			ECSModelPINVOKE.StringList_RemoveRange(swigCPtr, index, count);
			if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
		}

		/// <summary>
		/// Static factory that returns an owned list built by the native call, or null if the call
		/// gives back a zero pointer.
		/// </summary>
		public static StringList Repeat(string value, int count) {
			IntPtr cPtr = ECSModelPINVOKE.StringList_Repeat(value, count);
			StringList ret = (cPtr == IntPtr.Zero) ? null : new StringList(cPtr, true);
			if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public void Reverse() {
			ECSModelPINVOKE.StringList_Reverse__SWIG_0(swigCPtr);
			if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
		}

		public void Reverse(int index, int count) {
			ECSModelPINVOKE.StringList_Reverse__SWIG_1(swigCPtr, index, count);
			if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
		}

		public void SetRange(int index, StringList values) {
			ECSModelPINVOKE.StringList_SetRange(swigCPtr, index, StringList.getCPtr(values));
			if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
		}

		public bool Contains(string value) {
			bool ret = ECSModelPINVOKE.StringList_Contains(swigCPtr, value);
			if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// IndexOf and LastIndexOf return the native int without changing it.
		/// </summary>
		public int IndexOf(string value) {
			int ret = ECSModelPINVOKE.StringList_IndexOf(swigCPtr, value);
			if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		public int LastIndexOf(string value) {
			int ret = ECSModelPINVOKE.StringList_LastIndexOf(swigCPtr, value);
			if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

		/// <summary>
		/// Returns the native call's bool, which satisfies the ICollection&lt;string&gt; Remove
		/// contract through IList&lt;string&gt;.
		/// </summary>
		public bool Remove(string value) {
			bool ret = ECSModelPINVOKE.StringList_Remove(swigCPtr, value);
			if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
			return ret;
		}

    }

}
