/*
 * Wraps native correction-data-source settings objects in managed classes, one class per native
 * type. Each class forwards property reads, writes and listener registration through
 * BrimetoBrasatecGnssPINVOKE. Each level of the inheritance chain keeps its own HandleRef to the
 * same native object, cast to that level's type. All levels share the inherited ownership flag
 * swigCMemOwn. Dispose runs from the most derived class down through each base, so every level
 * clears its own handle. Every forwarding call checks the pending-exception slot after the native
 * call returns and rethrows what the native side recorded.
 */
namespace Brimeto.Brasatec.DriverProxy.Gnss.Wrapper {

using System;
using System.Runtime.InteropServices;

public class ICorrectionDataSourceDirectIPSettingsProxy : ICorrectionDataSourceTCPSettingsProxy {
  /// <summary>
  /// Pointer to the native object as this exact type; the base class receives a separately upcast
  /// pointer, so each level calls native functions with the pointer form it expects.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the pointer returned by the upcast function, while this level stores the raw
  /// cPtr; cMemoryOwn goes to the base, so this class only reads and clears the inherited
  /// swigCMemOwn.
  /// </summary>
  internal ICorrectionDataSourceDirectIPSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceDirectIPSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceDirectIPSettingsProxy obj) {
    // A null wrapper becomes a zero handle, so native calls given a missing object receive a null
    // pointer rather than a NullReferenceException here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// A wrapper that is never disposed still releases its native object when collected, through the
  /// same Dispose path.
  /// </summary>
  ~ICorrectionDataSourceDirectIPSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    // Locking on the instance keeps a finalizer run and an explicit Dispose from both reaching the
    // delete call at once.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The shared flag is cleared before delete, so the base Dispose that runs next sees
          // false and does not delete the same object a second time through its own pointer.
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ICorrectionDataSourceDirectIPSettingsProxy(swigCPtr);
        }
        // Zeroing the handle makes a repeat Dispose skip the whole block, and later property calls
        // pass a null pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // Runs after this level's cleanup, so release order is derived first, then base; suppression
      // is also requested at each level on the way down.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceDirectIPSettingsProxy)
      equal = (((ICorrectionDataSourceDirectIPSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // Keeps hashing consistent with Equals, because equal handles give equal codes. In an
    // unchecked context a 64-bit address keeps only its low 32 bits, for example 0x100000010
    // hashes to 16, so distinct objects can collide.
    return (int)swigCPtr.Handle.ToInt64();
  }
}

public class ICorrectionDataSourceExternalCorrectionDataSettingsProxy : ICorrectionDataSourceAdvancedProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Same pattern as the direct-IP class, but the chain goes up through
  /// ICorrectionDataSourceAdvancedProxy, so the upcast targets that type.
  /// </summary>
  internal ICorrectionDataSourceExternalCorrectionDataSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceExternalCorrectionDataSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceExternalCorrectionDataSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceExternalCorrectionDataSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // A disposed wrapper skips straight to GC.SuppressFinalize and base.Dispose, so calling
      // Dispose twice is harmless at this level.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ICorrectionDataSourceExternalCorrectionDataSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      // The base is still disposed even when this level held no pointer, so each level's handle
      // ends up zeroed.
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceExternalCorrectionDataSettingsProxy)
      equal = (((ICorrectionDataSourceExternalCorrectionDataSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    // After Dispose the handle is zero, so every disposed wrapper of this type hashes to 0 and
    // equals every other disposed one.
    return (int)swigCPtr.Handle.ToInt64();
  }
}

public class ICorrectionDataSourceGSMBaseSettingsProxy : ICorrectionDataSourceAdvancedProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Base of the GSM external and internal settings classes; their constructors pass their own
  /// upcast pointer in here, which this constructor upcasts again to the advanced type.
  /// </summary>
  internal ICorrectionDataSourceGSMBaseSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceGSMBaseSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceGSMBaseSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceGSMBaseSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      // When a GSM subclass disposes first, it has already cleared swigCMemOwn, so this level only
      // zeroes its handle; the delete here runs only for objects created directly as this type
      // with ownership.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          BrimetoBrasatecGnssPINVOKE.delete_ICorrectionDataSourceGSMBaseSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceGSMBaseSettingsProxy)
      equal = (((ICorrectionDataSourceGSMBaseSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual string getDialInitCommand() {
    // The string comes back from the native call. If the native side recorded an exception, the
    // next line throws it and ret is discarded.
    string ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceGSMBaseSettingsProxy_getDialInitCommand(swigCPtr);
    // The native layer cannot throw across the call boundary, so it leaves the exception pending;
    // checking right after each call makes it surface at the managed caller.
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDialInitCommand(string dialInitCommand) {
    // The new value is sent to the native object at once; this wrapper keeps no managed copy, so a
    // later get reads the native value.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceGSMBaseSettingsProxy_setDialInitCommand(swigCPtr, dialInitCommand);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getDialCommand() {
    string ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceGSMBaseSettingsProxy_getDialCommand(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDialCommand(string dialCommand) {
    // Any failure the native setter records is raised here rather than on a later, unrelated call.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceGSMBaseSettingsProxy_setDialCommand(swigCPtr, dialCommand);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getDialInNumber() {
    // Every read goes to the native side, so two calls can return different values if the native
    // object changes in between.
    string ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceGSMBaseSettingsProxy_getDialInNumber(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setDialInNumber(string dialInNumber) {
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceGSMBaseSettingsProxy_setDialInNumber(swigCPtr, dialInNumber);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void addDialInStatusListener(IDialInStatusListenerProxy listener) {
    // Only the listener's native pointer crosses over. The HandleRef keeps the managed listener
    // reachable just for the length of this call, and a null listener is sent as a zero pointer.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceGSMBaseSettingsProxy_addDialInStatusListener(swigCPtr, IDialInStatusListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeDialInStatusListener(IDialInStatusListenerProxy listener) {
    // Removal passes the same pointer form as add, so it matches by native address, through
    // IDialInStatusListenerProxy.getCPtr.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceGSMBaseSettingsProxy_removeDialInStatusListener(swigCPtr, IDialInStatusListenerProxy.getCPtr(listener));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }
}

public class ICorrectionDataSourceGSMExternalSettingsProxy : ICorrectionDataSourceGSMBaseSettingsProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Upcasts to the GSM base type, whose constructor upcasts again, so three handles for one native
  /// object exist along this chain.
  /// </summary>
  internal ICorrectionDataSourceGSMExternalSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceGSMExternalSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceGSMExternalSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceGSMExternalSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Runs before the GSM base Dispose; because the flag is cleared first, the native object
          // is deleted once, through this most derived delete function.
          BrimetoBrasatecGnssPINVOKE.delete_ICorrectionDataSourceGSMExternalSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceGSMExternalSettingsProxy)
      equal = (((ICorrectionDataSourceGSMExternalSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual string getHangUpCommand() {
    // Extends the GSM base commands with a hang-up command, read from the native object on each
    // call.
    string ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceGSMExternalSettingsProxy_getHangUpCommand(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setHangUpCommand(string hangupCommand) {
    // The parameter name differs in case from the getter, but both go to the same native property
    // pair.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceGSMExternalSettingsProxy_setHangUpCommand(swigCPtr, hangupCommand);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }
}

public class ICorrectionDataSourceGSMInternalSettingsProxy : ICorrectionDataSourceGSMBaseSettingsProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Adds no members of its own beyond lifetime and identity; all its settings come from the GSM
  /// base class.
  /// </summary>
  internal ICorrectionDataSourceGSMInternalSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceGSMInternalSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceGSMInternalSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceGSMInternalSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // As with the external variant, this deletes through the internal type's function, and
          // the GSM base then only zeroes its handle.
          BrimetoBrasatecGnssPINVOKE.delete_ICorrectionDataSourceGSMInternalSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceGSMInternalSettingsProxy)
      equal = (((ICorrectionDataSourceGSMInternalSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }
}

public class ICorrectionDataSourceNTRIPSettingsProxy : ICorrectionDataSourceTCPSettingsProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Sits under the TCP settings class, and it is also the base for the VRS-position variant below.
  /// </summary>
  internal ICorrectionDataSourceNTRIPSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceNTRIPSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceNTRIPSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceNTRIPSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // When a VRS-position wrapper disposes first, the flag is already false and this level
          // only zeroes its handle.
          BrimetoBrasatecGnssPINVOKE.delete_ICorrectionDataSourceNTRIPSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceNTRIPSettingsProxy)
      equal = (((ICorrectionDataSourceNTRIPSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual void setMountPointRequestCallback(IMountPointRequestCallbackProxy callback) {
    // Sets a single callback, unlike the GSM listeners, so a second call replaces the one already
    // set. The callback's native pointer is taken through its own getCPtr, and null becomes a zero
    // pointer.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceNTRIPSettingsProxy_setMountPointRequestCallback(swigCPtr, IMountPointRequestCallbackProxy.getCPtr(callback));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void removeMountPointRequestCallback() {
    // Takes no argument, because only one callback slot is addressed; it needs no reference to the
    // callback that was set.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceNTRIPSettingsProxy_removeMountPointRequestCallback(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getUser() {
    string ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceNTRIPSettingsProxy_getUser(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setUser(string user) {
    // Passes the string straight to the native setter; nothing is checked or trimmed on the
    // managed side.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceNTRIPSettingsProxy_setUser(swigCPtr, user);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getPassword() {
    // The value comes back as a plain managed string on every call; this wrapper keeps no copy of
    // its own.
    string ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceNTRIPSettingsProxy_getPassword(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setPassword(string password) {
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceNTRIPSettingsProxy_setPassword(swigCPtr, password);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual string getMountPoint() {
    string ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceNTRIPSettingsProxy_getMountPoint(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setMountPoint(string mountPoint) {
    // As with user and password, any native error on the write is rethrown right after the call.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceNTRIPSettingsProxy_setMountPoint(swigCPtr, mountPoint);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }
}

public class ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy : ICorrectionDataSourceNTRIPSettingsProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Upcasts to the NTRIP type, so this wrapper also has the user, password, mount point and
  /// callback methods through inheritance.
  /// </summary>
  internal ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deletes through the VRS-position function; the NTRIP and TCP levels below then see the
          // cleared flag and only zero their handles.
          BrimetoBrasatecGnssPINVOKE.delete_ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy)
      equal = (((ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual CoordinatesProxy getCoordinates() {
    // The returned wrapper is built with false as its ownership flag, so it is marked as not
    // owning the native coordinates it points to. Each call makes a new wrapper around whatever
    // pointer the native getter returns.
    CoordinatesProxy ret = new CoordinatesProxy(BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy_getCoordinates(swigCPtr), false);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setCoordinates(CoordinatesProxy coordinates) {
    // Only the coordinates' native pointer is passed; a null argument is sent as a zero pointer
    // through CoordinatesProxy.getCPtr.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourceNTRIPWithVRSPositionSettingsProxy_setCoordinates(swigCPtr, CoordinatesProxy.getCPtr(coordinates));
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }
}

public class ICorrectionDataSourcePPPServiceSettingsProxy : ICorrectionDataSourceProxy {
  private HandleRef swigCPtr;

  /// <summary>
  /// Derives directly from ICorrectionDataSourceProxy with no TCP or advanced level in between, so
  /// its chain holds only two handles.
  /// </summary>
  internal ICorrectionDataSourcePPPServiceSettingsProxy(IntPtr cPtr, bool cMemoryOwn) : base(BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourcePPPServiceSettingsProxy_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICorrectionDataSourcePPPServiceSettingsProxy obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICorrectionDataSourcePPPServiceSettingsProxy() {
    Dispose();
  }

  public override void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // Deletes through the PPP-service function; the base Dispose then sees the cleared flag.
          BrimetoBrasatecGnssPINVOKE.delete_ICorrectionDataSourcePPPServiceSettingsProxy(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
      base.Dispose();
    }
  }

  public override bool Equals(object obj) {
    bool equal = false;
    if (obj is ICorrectionDataSourcePPPServiceSettingsProxy)
      equal = (((ICorrectionDataSourcePPPServiceSettingsProxy)obj).swigCPtr.Handle == swigCPtr.Handle);
    return equal;
  }

  public override int GetHashCode() {
    return (int)swigCPtr.Handle.ToInt64();
  }

  public virtual string getName() {
    // Reads the service name from the native object; a recorded native exception replaces the
    // return value.
    string ret = BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourcePPPServiceSettingsProxy_getName(swigCPtr);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual void setName(string name) {
    // Writes the name to the native object, then rethrows any exception the native side recorded.
    BrimetoBrasatecGnssPINVOKE.ICorrectionDataSourcePPPServiceSettingsProxy_setName(swigCPtr, name);
    if (BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Pending) throw BrimetoBrasatecGnssPINVOKE.SWIGPendingException.Retrieve();
  }
}

}
