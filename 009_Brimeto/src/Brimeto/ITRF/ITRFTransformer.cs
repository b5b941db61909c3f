//
// C# version of ITRFTransformer
//

using System.Runtime.InteropServices;

namespace Brimeto.ITRF
{
  //!
  //! @brief C# version of ITRF transformer.
  //!
  public class ITRFTransformer : System.IDisposable
  {
    /// <summary>
    /// The HandleRef keeps this object reachable during native calls so the finalizer cannot free
    /// the instance mid-call.
    /// </summary>
    private System.Runtime.InteropServices.HandleRef cPtrTimeDependentTransformer;

    //! @brief Period in years over which callers take a frame change as a velocity.
    public const double mepoc_period_years = 1.0;

    //!
    //! @brief Constructor - create a wrapped C++ instance of this class.
    //!
    public ITRFTransformer()
    {
      cPtrTimeDependentTransformer = new System.Runtime.InteropServices.HandleRef(this, ITRFTransformerPInvoke.new_TimeDependentTransformer());
    }

    //!
    //! @brief Destructor - release the wrapped C++ instance of this class when it goes out of scope.
    //!
    ~ITRFTransformer()
    {
      // The finalizer calls the same Dispose, so the zero-handle check is what prevents a double
      // delete.
      Dispose();
    }

    //!
    //! @brief Implement IDisposable
    //!
    public virtual void Dispose()
    {
      // The lock serializes a Dispose racing with the finalizer or another thread; the handle is
      // zeroed after deletion so later calls skip it.
      lock (this)
      {
        if (cPtrTimeDependentTransformer.Handle != global::System.IntPtr.Zero)
        {
          ITRFTransformerPInvoke.delete_TimeDependentTransformer(cPtrTimeDependentTransformer);
          cPtrTimeDependentTransformer = new global::System.Runtime.InteropServices.HandleRef(null, global::System.IntPtr.Zero);
        }
        global::System.GC.SuppressFinalize(this);
      }
    }

    //!
    //! @brief Public interface of ITRF transformer.
    //!
    public string GetDatumNameFromPosition(double l, double g, double h)
    {
      string ret = ITRFTransformerPInvoke.TimeDependentTransformer_GetFrameNameFromPosition(cPtrTimeDependentTransformer, l, g, h);
      return ret;
    }
    public double GetFrameReferenceEpoch(string frame)
    {
      double ret = ITRFTransformerPInvoke.TimeDependentTransformer_GetFrameReferenceEpoch(cPtrTimeDependentTransformer, frame);
      return ret;
    }
    /// <summary>
    /// Returns the native success flag; the out values are whatever the native side wrote, even
    /// when it reports failure.
    /// </summary>
    public bool Transform(
        string frame,
        string longPlateName,
        double fromTime,
        double l,
        double g,
        double h,
        string targetFrame,
        double toTime,
        out double lOut,
        out double gOut,
        out double hOut)
    {
      bool ret = ITRFTransformerPInvoke.TimeDependentTransformer_Transform(cPtrTimeDependentTransformer,
          frame,
          longPlateName,
          fromTime,
          l,
          g,
          h,
          targetFrame,
          toTime,
          out lOut,
          out gOut,
          out hOut);
      return ret;
    }
    /// <summary>
    /// Static because the conversion needs no native instance; only the native entry point is
    /// involved.
    /// </summary>
    public static void XyzToGeo(double x, double y, double z, out double l, out double g, out double h)
    {
      ITRFTransformerPInvoke.TimeDependentTransformer_XyzToGeo(x, y, z, out l, out g, out h);
    }
    public static void GeoToXyz(double l, double g, double h, out double x, out double y, out double z)
    {
      ITRFTransformerPInvoke.TimeDependentTransformer_GeoToXyz(l, g, h, out x, out y, out z);
    }
  }
}
