/*
 * Pairs each ReferenceFrame value with its text code by filling a MappingTable in Fill, and turns
 * a frame into its code through GetName. GetName reads the base table's static Map, so callers
 * must handle a null result for frames without an entry.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Transform {
  public class ReferenceFrameMap : MappingTable<ReferenceFrameMap, ReferenceFrame, string>
  {
    /// <summary>
    /// Each call adds one frame and one code. The first pair is AutoSelection with "AUTO", which is
    /// not a frame name.
    /// </summary>
    protected override void Fill ()
    {
      base.Add(ReferenceFrame.AutoSelection, "AUTO");
      base.Add(ReferenceFrame.ITRF1988, "ITRF1988");
      base.Add(ReferenceFrame.ITRF1989, "ITRF1989");
      base.Add(ReferenceFrame.ITRF1990, "ITRF1990");
      base.Add(ReferenceFrame.ITRF1991, "ITRF1991");
      base.Add(ReferenceFrame.ITRF1992, "ITRF1992");
      base.Add(ReferenceFrame.ITRF1993, "ITRF1993");
      base.Add(ReferenceFrame.ITRF1994, "ITRF1994");
      base.Add(ReferenceFrame.ITRF1996, "ITRF1996");
      base.Add(ReferenceFrame.ITRF1997, "ITRF1997");
      base.Add(ReferenceFrame.ITRF2000, "ITRF2000");
      base.Add(ReferenceFrame.ITRF2005, "ITRF2005");
      base.Add(ReferenceFrame.ITRF2008, "ITRF2008");
      base.Add(ReferenceFrame.NAD83, "NAD83");
      // Codes use hyphens where the enum names have none, for example NAD83CSRS
      // gives "NAD83-CSRS", so codes cannot be derived from the enum names.
      base.Add(ReferenceFrame.NAD83CSRS, "NAD83-CSRS");
      base.Add(ReferenceFrame.NAD83CORS96, "NAD83-CORS96");
      base.Add(ReferenceFrame.ETRS89, "ETRS89");
      base.Add(ReferenceFrame.ETRF2000R05, "ETRF2000-R05");
      base.Add(ReferenceFrame.GDA94, "GDA94");
      base.Add(ReferenceFrame.SIRGAS2000, "SIRGAS2000");
      base.Add(ReferenceFrame.SIRGAS95, "SIRGAS95");
      base.Add(ReferenceFrame.SIRGASCON, "SIRGAS-CON");
      base.Add(ReferenceFrame.NAD832011, "NAD83-2011");
      base.Add(ReferenceFrame.NAD83MA11, "NAD83-MA11");
      base.Add(ReferenceFrame.NAD83PA11, "NAD83-PA11");
      base.Add(ReferenceFrame.RGF93v2, "RGF93v2");
      base.Add(ReferenceFrame.CGCS2000, "CGCS2000");
      base.Add(ReferenceFrame.NZGD2000, "NZGD2000");
      base.Add(ReferenceFrame.JGD2000, "JGD2000");
      base.Add(ReferenceFrame.POSGAR07, "POSGAR07");
      base.Add(ReferenceFrame.RGAF09, "RGAF09");
      base.Add(ReferenceFrame.RGFG95, "RGFG95");
      base.Add(ReferenceFrame.RGNC9193, "RGNC91-93");
      base.Add(ReferenceFrame.RGR92, "RGR92");
      base.Add(ReferenceFrame.RGTAAF07, "RGTAAF07");
      base.Add(ReferenceFrame.MAGNASIRGAS, "MAGNA-SIRGAS");
      base.Add(ReferenceFrame.EST97, "EST97");
      // ITRF2014 and the later entries come after the regional frames, not next to the other ITRF
      // entries, so the order of Add calls does not follow the years.
      base.Add(ReferenceFrame.ITRF2014, "ITRF2014");
      base.Add(ReferenceFrame.GDA2020, "GDA2020");
      // The dated NAD83-CSRS codes add a year to the plain "NAD83-CSRS" code. For example,
      // NAD83CSRS2010 gives "NAD83-CSRS-2010".
      base.Add(ReferenceFrame.NAD83CSRS1997, "NAD83-CSRS-1997");
      base.Add(ReferenceFrame.NAD83CSRS2002, "NAD83-CSRS-2002");
      base.Add(ReferenceFrame.NAD83CSRS2010, "NAD83-CSRS-2010");
    }

    /// <summary>
    /// Only code in this assembly can call this. For example, ITRF2008 gives "ITRF2008", and a
    /// frame that Fill never added gives null.
    /// </summary>
    internal static string GetName (ReferenceFrame refFrame)
    {
      // HasValueForKey is checked first, so MapKeyToValue is only called for a frame that has an
      // entry.
      if (MappingTable<ReferenceFrameMap, ReferenceFrame, string>.Map.HasValueForKey(refFrame))
        return MappingTable<ReferenceFrameMap, ReferenceFrame, string>.Map.MapKeyToValue(refFrame);
      return null;
    }
  }
}
