/*
 * Presents a native growable sequence of 3D vectors as a managed list with indexing, capacity
 * control, range editing, copying to arrays and enumeration. Size, capacity and element access all
 * come from native calls, with native errors rethrown after each one; the managed wrapper keeps no
 * element cache. Elements read through the indexer or the enumerator are wrappers that do not own
 * their native vectors, while CopyTo and ToArray hand out owned copies. The nested enumerator
 * records Count when it is created and stops once Count changes. Methods that return a new list
 * map a zero native pointer to null.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace melvavel {
    public class Vector3dList : IDisposable, System.Collections.IEnumerable
    , System.Collections.Generic.IEnumerable<Vector3d>
 {
  private HandleRef swigCPtr;
  /// <summary>
  /// When set, Dispose and the finalizer delete the native list; swigRelease clears it to pass
  /// ownership on.
  /// </summary>
  protected bool swigCMemOwn;

  internal Vector3dList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(Vector3dList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  internal static HandleRef swigRelease(Vector3dList obj) {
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

  ~Vector3dList() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      // Under the lock, only the first Dispose with a nonzero handle reaches native code; later
      // calls, whether from user code or the finalizer, find a zero handle and return.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          ECSModelPINVOKE.delete_Vector3dList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

    /// <summary>
    /// The foreach casts each element to Vector3d, so a non-Vector3d element throws
    /// InvalidCastException partway through, after the earlier elements have already been added.
    /// </summary>
    public Vector3dList(System.Collections.IEnumerable c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (Vector3d element in c) {
        this.Add(element);
      }
    }

    /// <summary>
    /// The null check runs after this() has already created an owned empty native list, which the
    /// finalizer later deletes.
    /// </summary>
    public Vector3dList(System.Collections.Generic.IEnumerable<Vector3d> c) : this() {
      if (c == null)
        throw new ArgumentNullException("c");
      foreach (Vector3d element in c) {
        this.Add(element);
      }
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

    public Vector3d this[int index]  {
      get {
        return getitem(index);
      }
      set {
        setitem(index, value);
      }
    }

    public int Capacity {
      get {
        return (int)capacity();
      }
      set {
        // Negative values are rejected before the uint cast, which would otherwise turn -1 into
        // 4294967295; with Count 5, setting 3 throws and setting 10 calls reserve(10).
        if (value < 0 || (uint)value < size())
          throw new ArgumentOutOfRangeException("Capacity");
        reserve((uint)value);
      }
    }

    public bool IsEmpty {
      get {
        return empty();
      }
    }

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

    public void CopyTo(Vector3d[] array)
    {
      // Copies the whole list, starting at index 0, into the array starting at position 0, so the
      // array needs at least Count slots.
      CopyTo(0, array, 0, this.Count);
    }

    public void CopyTo(Vector3d[] array, int arrayIndex)
    {
      CopyTo(0, array, arrayIndex, this.Count);
    }

    public void CopyTo(int index, Vector3d[] array, int arrayIndex, int count)
    {
      if (array == null)
        throw new ArgumentNullException("array");
      if (index < 0)
        throw new ArgumentOutOfRangeException("index", "Value is less than zero");
      if (arrayIndex < 0)
        throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
      if (count < 0)
        throw new ArgumentOutOfRangeException("count", "Value is less than zero");
      if (array.Rank > 1)
        throw new ArgumentException("Multi dimensional array.", "array");
      // The bounds checks use sums: with Count 4, index 2 and count 3 give 5 > 4 and throw, and a
      // 6-slot array with arrayIndex 4 and count 3 also throws.
      if (index+count > this.Count || arrayIndex+count > array.Length)
        throw new ArgumentException("Number of elements to copy is too large.");
      // Each slot gets an owned wrapper from getitemcopy, whose native vector is deleted by
      // Dispose or the finalizer, unlike the non-owning wrappers that the indexer returns.
      for (int i=0; i<count; i++)
        array.SetValue(getitemcopy(index+i), arrayIndex+i);
    }

    public Vector3d[] ToArray() {
      // The array is sized from Count before copying, so the array and the copy agree only as long
      // as the list is not changed in between.
      Vector3d[] array = new Vector3d[this.Count];
      this.CopyTo(array);
      return array;
    }

    System.Collections.Generic.IEnumerator<Vector3d> System.Collections.Generic.IEnumerable<Vector3d>.GetEnumerator() {
      return new Vector3dListEnumerator(this);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new Vector3dListEnumerator(this);
    }

    public Vector3dListEnumerator GetEnumerator() {
      return new Vector3dListEnumerator(this);
    }

    // Type-safe enumerator
    /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
    /// whenever the collection is modified. This has been done for changes in the size of the
    /// collection but not when one of the elements of the collection is modified as it is a bit
    /// tricky to detect unmanaged code that modifies the collection under our feet.
    public sealed class Vector3dListEnumerator : System.Collections.IEnumerator
    , System.Collections.Generic.IEnumerator<Vector3d>
 {
      private Vector3dList collectionRef;
      /// <summary>
      /// Holds -1 before the first MoveNext; after that, the index of the element last read.
      /// </summary>
      private int currentIndex;
      /// <summary>
      /// Holds the element read by the last successful MoveNext, or null after a failed move, Reset
      /// or Dispose; Current treats null as a modification.
      /// </summary>
      private object currentObject;
      /// <summary>
      /// Count captured at construction; MoveNext and Reset compare against it to detect added or
      /// removed elements.
      /// </summary>
      private int currentSize;

      public Vector3dListEnumerator(Vector3dList collection) {
        collectionRef = collection;
        currentIndex = -1;
        currentObject = null;
        currentSize = collectionRef.Count;
      }

      // Type-safe iterator Current
      public Vector3d Current {
        get {
          // The checks run in order. Before the first MoveNext the index is -1. After a failed
          // MoveNext the index stays on the last element and currentObject is null, so Current
          // then reports that the collection was modified.
          if (currentIndex == -1)
            throw new InvalidOperationException("Enumeration not started.");
          if (currentIndex > currentSize - 1)
            throw new InvalidOperationException("Enumeration finished.");
          if (currentObject == null)
            throw new InvalidOperationException("Collection modified.");
          return (Vector3d)currentObject;
        }
      }

      // Type-unsafe IEnumerator.Current
      object System.Collections.IEnumerator.Current {
        get {
          return Current;
        }
      }

      public bool MoveNext() {
        int size = collectionRef.Count;
        // A move needs both a next index and an unchanged Count; for a 3-element list, three calls
        // succeed, reading indices 0 to 2, and the fourth returns false without moving.
        bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
        if (moveOkay) {
          currentIndex++;
          // Reads through the indexer, so each element is a new wrapper that does not own its
          // native vector.
          currentObject = collectionRef[currentIndex];
        } else {
          currentObject = null;
        }
        return moveOkay;
      }

      public void Reset() {
        currentIndex = -1;
        currentObject = null;
        // The position is cleared before the check, so even when Reset throws for a changed Count,
        // the enumerator is back before the first element.
        if (collectionRef.Count != currentSize) {
          throw new InvalidOperationException("Collection modified.");
        }
      }

      public void Dispose() {
        // Only resets the position; the list being enumerated is not disposed.
        currentIndex = -1;
        currentObject = null;
      }
    }

    public Vector3dList() : this(ECSModelPINVOKE.new_Vector3dList__SWIG_0(), true) {
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    /// <summary>
    /// Copy constructor; a null other reaches native code as a zero handle.
    /// </summary>
    public Vector3dList(Vector3dList other) : this(ECSModelPINVOKE.new_Vector3dList__SWIG_1(Vector3dList.getCPtr(other)), true) {
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Clear() {
      ECSModelPINVOKE.Vector3dList_Clear(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Add(Vector3d x) {
      // Passes the element's handle; a null x becomes a zero handle rather than a managed
      // exception.
      ECSModelPINVOKE.Vector3dList_Add(swigCPtr, Vector3d.getCPtr(x));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    private uint size() {
      uint ret = ECSModelPINVOKE.Vector3dList_size(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private bool empty() {
      bool ret = ECSModelPINVOKE.Vector3dList_empty(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private uint capacity() {
      uint ret = ECSModelPINVOKE.Vector3dList_capacity(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void reserve(uint n) {
      ECSModelPINVOKE.Vector3dList_reserve(swigCPtr, n);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public Vector3dList(int capacity) : this(ECSModelPINVOKE.new_Vector3dList__SWIG_2(capacity), true) {
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    private Vector3d getitemcopy(int index) {
      // Wrapped as owned, so the copy's native vector is deleted when this wrapper is disposed or
      // finalized.
      Vector3d ret = new Vector3d(ECSModelPINVOKE.Vector3dList_getitemcopy(swigCPtr, index), true);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private Vector3d getitem(int index) {
      // Wrapped with ownership false, so disposing the returned element never deletes the native
      // vector; the indexer and the enumerator both return elements made this way.
      Vector3d ret = new Vector3d(ECSModelPINVOKE.Vector3dList_getitem(swigCPtr, index), false);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    private void setitem(int index, Vector3d val) {
      ECSModelPINVOKE.Vector3dList_setitem(swigCPtr, index, Vector3d.getCPtr(val));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public void AddRange(Vector3dList values) {
      ECSModelPINVOKE.Vector3dList_AddRange(swigCPtr, Vector3dList.getCPtr(values));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public Vector3dList GetRange(int index, int count) {
      IntPtr cPtr = ECSModelPINVOKE.Vector3dList_GetRange(swigCPtr, index, count);
      // A zero native pointer becomes null instead of a wrapper around a zero handle; otherwise
      // the returned wrapper owns the new list.
      Vector3dList ret = (cPtr == IntPtr.Zero) ? null : new Vector3dList(cPtr, true);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Insert(int index, Vector3d x) {
      ECSModelPINVOKE.Vector3dList_Insert(swigCPtr, index, Vector3d.getCPtr(x));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public void InsertRange(int index, Vector3dList values) {
      ECSModelPINVOKE.Vector3dList_InsertRange(swigCPtr, index, Vector3dList.getCPtr(values));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveAt(int index) {
      ECSModelPINVOKE.Vector3dList_RemoveAt(swigCPtr, index);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public void RemoveRange(int index, int count) {
      ECSModelPINVOKE.Vector3dList_RemoveRange(swigCPtr, index, count);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public static Vector3dList Repeat(Vector3d value, int count) {
      IntPtr cPtr = ECSModelPINVOKE.Vector3dList_Repeat(Vector3d.getCPtr(value), count);
      Vector3dList ret = (cPtr == IntPtr.Zero) ? null : new Vector3dList(cPtr, true);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
      return ret;
    }

    public void Reverse() {
      ECSModelPINVOKE.Vector3dList_Reverse__SWIG_0(swigCPtr);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public void Reverse(int index, int count) {
      ECSModelPINVOKE.Vector3dList_Reverse__SWIG_1(swigCPtr, index, count);
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

    public void SetRange(int index, Vector3dList values) {
      ECSModelPINVOKE.Vector3dList_SetRange(swigCPtr, index, Vector3dList.getCPtr(values));
      if (ECSModelPINVOKE.SWIGPendingException.Pending) throw ECSModelPINVOKE.SWIGPendingException.Retrieve();
    }

}
}
