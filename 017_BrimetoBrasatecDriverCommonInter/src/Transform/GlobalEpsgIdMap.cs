/*
 * A lookup table from reference-frame name strings to EPSG ID strings, filled by the overridden
 * Fill method through Add calls on the MappingTable base. Both keys and values are strings, so a
 * caller needing a numeric ID has to convert the value.
 */
namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Transform
{
	/// <summary>
	/// Maps regional reference frames to global EPSG ID
	/// </summary>
	/// <see href="https://www.iogp.org/wp-content/uploads/2020/02/373-07-02-Geodetic_Register_Guidance_Note_v2.pdf"/>
	public class GlobalEpsgIdMap : MappingTable<GlobalEpsgIdMap, string, string>
	{
		/// <summary>
		/// It is supposed that the global and the regional reference frame match in the first
		/// name. E.g. 'NAD832011' -> 'NAD83'
		/// </summary>
		protected override void Fill()
		{
			// The trailing numbers in the line comments are not used by the code; only the two
			// string arguments reach Add.
			Add("ITRF1988", "6647");     // 9814
			Add("ITRF1989", "6648");     // 9815
			Add("ITRF1990", "6649");     // 9816
			Add("ITRF1991", "6650");     // 9817
			Add("ITRF1992", "6651");     // 9818
			Add("ITRF1993", "6652");     // 9819
			Add("ITRF1994", "6653");     // 9820
			Add("ITRF1996", "6654");     // 9821
			Add("ITRF1997", "6655");     // 9822
			Add("ITRF2000", "6656");     // 1311
			Add("ITRF2005", "6896");     // 1312
			Add("ITRF2008", "1061");
			// The base frame and its realisations are separate keys with different IDs: NAD83,
			// NAD83CSRS, NAD832011 and the dated NAD83CSRS names each have their own entry.
			Add("NAD83", "6269");        // 4269
			Add("NAD83CSRS", "6140");
			Add("NAD83CORS96", "1133");  // 7044
			Add("ETRS89", "6258");       // 4258
			Add("ETRF2000R05", "1186");
			Add("GDA94", "6283");        // 4283
			Add("SIRGAS2000", "6674");   // 4674
			Add("SIRGAS95", "6170");     // 4170
			Add("SIRGASCON", "");
			Add("NAD832011", "1116");    // 1116 + 7912
			Add("NAD83MA11", "1118");    // 8476 + 8637
			Add("NAD83PA11", "1117");    // 9855 + 9757
			Add("RGF93v2", "6171");      // 7086
			Add("CGCS2000", "1043");
			Add("NZGD2000", "6167");     // 4167
			Add("JGD2000", "6612");      // 4612
			Add("POSGAR07", "1062");
			Add("RGAF09", "1073");
			Add("RGFG95", "6624");     // 4624
			Add("RGNC9193", "6749"); //4749
			Add("RGR92", "6627");      // 4627
			Add("RGTAAF07", "1113");
			Add("MAGNASIRGAS", "6686");  // 6686
			Add("EST97", "6180");        // 4180
			Add("ITRF2014", "1165");
			Add("GDA2020", "1168");      // 7844
			Add("NAD83CSRS1997", "1194");
			Add("NAD83CSRS2002", "1195");
			Add("NAD83CSRS2010", "1198");
		}
	}
}
