/*
 * Holds a latitude, longitude and height that code outside the assembly can read but not change,
 * with virtual checks that treat an exact 0.0 as an unset component. The default constructor fills
 * all three with double.MaxValue, not 0.0, so a new instance reports false from every null check
 * until SetNull is called.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Tectonics;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Tectonics
{
  public class CoordWGS84
  {
    private double lat, _long, height;

    public double Lat
    {
      get { return lat;
          }
      internal set { lat = value;
          }
    }

    public double Long
    {
      get { return _long;
          }
      internal set { _long = value;
          }
    }

    public double Height
    {
      get { return height;
          }
      internal set { height = value;
          }
    }

    public CoordWGS84()
    {
      Lat = double.MaxValue;
      Long = double.MaxValue;
      Height = double.MaxValue;
    }

    public CoordWGS84(double latitude, double longitude, double height)
    {
      Lat = latitude;
      Long = longitude;
      Height = height;
    }

    public virtual bool IsAbsolute()
    {
      return true;
    }

    public virtual bool AllNull()
    {
      return Lat == 0.0 && Long == 0.0 && Height == 0.0;
    }

    public virtual bool AnyNull()
    {
      // True if even one component is exactly 0.0; Lat 0.0, Long 10, Height 5 gives true here but
      // false from AllNull.
      return Lat == 0.0 || Long == 0.0 || Height == 0.0;
    }

    public virtual bool NullHorizontal()
    {
      return Lat == 0.0 && Long == 0.0;
    }

    public virtual bool NullVertical()
    {
      return Height == 0.0;
    }

    public virtual void SetNull()
    {
      Lat = 0.0;
      Long = 0.0;
      Height = 0.0;
    }
  }
}
