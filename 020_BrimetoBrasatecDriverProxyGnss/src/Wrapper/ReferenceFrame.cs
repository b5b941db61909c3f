namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ReferenceFrameVector : global::System.Collections.Generic.IEnumerable<ReferenceFrameProxy>
 {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call is using the pointer.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ReferenceFrameVector(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ReferenceFrameVector obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ReferenceFrameVector() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Frees the native list only when this wrapper owns it. The flag is cleared first so a
          // repeated Dispose or the finalizer never frees it twice.
          a.e.avh(swigCPtr);
        }
        // After disposal the handle is zero, and later calls pass a null native pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ReferenceFrameProxy this[int index]  {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      // Sizes above int.MaxValue wrap to negative in this cast.
      return (int)size();
    }
  }
  global::System.Collections.Generic.IEnumerator<ReferenceFrameProxy> global::System.Collections.Generic.IEnumerable<ReferenceFrameProxy>.GetEnumerator() {
    return new ReferenceFrameVectorEnumerator(this);
  }

  global::System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ReferenceFrameVectorEnumerator(this);
  }

  public ReferenceFrameVectorEnumerator GetEnumerator() {
    return new ReferenceFrameVectorEnumerator(this);
  }

  // Type-safe enumerator
  public sealed class ReferenceFrameVectorEnumerator : global::System.Collections.Generic.IEnumerator<ReferenceFrameProxy>, global::System.IDisposable, global::System.Collections.IEnumerator {
    private ReferenceFrameVector collectionRef;
    private int currentIndex;
    private object currentObject;

    public ReferenceFrameVectorEnumerator(ReferenceFrameVector collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
    }

    // Type-safe iterator Current
    public ReferenceFrameProxy Current {
      get {
        if (currentIndex == -1)
          throw new global::System.InvalidOperationException("Enumeration not started.");
        // Count is read again on each access, so if the native list shrinks during enumeration,
        // Current throws even though a value is cached.
        if (currentIndex > collectionRef.Count - 1)
          throw new global::System.InvalidOperationException("Enumeration finished.");
        return (ReferenceFrameProxy)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object global::System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    public bool MoveNext() {
      // Reading Count on each step means items appended during enumeration are visited too.
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      }
      return moveOkay;
    }

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
    }

    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public uint size() {
    uint ret = a.e.ave(swigCPtr);
    // Native errors are recorded rather than thrown across the boundary; this check rethrows them
    // here as managed exceptions.
    if (a.e.bcc.c)
      throw a.e.bcc.b();
    return ret;
  }

  public ReferenceFrameProxy getitem(int index) {
    int ret = a.e.avf(swigCPtr, index);
    if (a.e.bcc.c)
      throw a.e.bcc.b();
    return (ReferenceFrameProxy)ret;
  }

  /// <summary>
  /// Allocates a new, empty native list that this instance owns and frees on Dispose. The
  /// pending-exception check runs after construction, so a failed allocation still leaves an object
  /// for the finalizer to see.
  /// </summary>
  public ReferenceFrameVector() : this(a.e.avg(), true) {
    if (a.e.bcc.c)
      throw a.e.bcc.b();
  }

}
/// <summary>
/// Values are positional: each member's integer is its index here, and getitem casts the native int
/// straight to this type. Inserting, removing or reordering members changes what every later value
/// means; add new ones only at the end.
/// </summary>
public enum ReferenceFrameProxy {
  ReferenceFrame_Off,
  ReferenceFrame_Unknown,
  ReferenceFrame_ITRF1988,
  ReferenceFrame_ITRF1989,
  ReferenceFrame_ITRF1990,
  ReferenceFrame_ITRF1991,
  ReferenceFrame_ITRF1992,
  ReferenceFrame_ITRF1993,
  ReferenceFrame_ITRF1994,
  ReferenceFrame_ITRF1996,
  ReferenceFrame_ITRF1997,
  ReferenceFrame_ITRF2000,
  ReferenceFrame_ITRF2005,
  ReferenceFrame_ITRF2008,
  ReferenceFrame_NAD83,
  ReferenceFrame_NAD83CSRS,
  ReferenceFrame_NAD83CORS96,
  ReferenceFrame_ETRS89,
  ReferenceFrame_ETRF2000R05,
  ReferenceFrame_GDA94,
  ReferenceFrame_SIRGAS2000,
  ReferenceFrame_SIRGAS95,
  ReferenceFrame_SIRGASCON,
  ReferenceFrame_NAD832011,
  ReferenceFrame_NAD83MA11,
  ReferenceFrame_NAD83PA11,
  ReferenceFrame_RGF93v2,
  ReferenceFrame_CGCS2000,
  ReferenceFrame_NZGD2000,
  ReferenceFrame_JGD2000,
  ReferenceFrame_POSGAR07,
  ReferenceFrame_RGAF09,
  ReferenceFrame_RGFG95,
  ReferenceFrame_RGNC9193,
  ReferenceFrame_RGR92,
  ReferenceFrame_RGTAAF07,
  ReferenceFrame_MAGNASIRGAS,
  ReferenceFrame_EST97,
  ReferenceFrame_ITRF2014,
  ReferenceFrame_GDA2020,
  ReferenceFrame_NAD83CSRS1997,
  ReferenceFrame_NAD83CSRS2002,
  ReferenceFrame_NAD83CSRS2010
}

}
