namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    /// <summary>Enumeration of reference frames.</summary>
    public enum ReferenceFrame
    {
        /// <summary>No reference frame set.</summary>
        Off,
        /// <summary>Automatic selection.</summary>
        AutoSelection,
        /// <summary>The ITRF1988 reference frame (International Terrestrial Reference Frame 1988).</summary>
        ITRF1988,
        /// <summary>The ITRF1989 reference frame (International Terrestrial Reference Frame 1989).</summary>
        ITRF1989,
        /// <summary>The ITRF1990 reference frame (International Terrestrial Reference Frame 1990).</summary>
        ITRF1990,
        /// <summary>The ITRF1991 reference frame (International Terrestrial Reference Frame 1991).</summary>
        ITRF1991,
        /// <summary>The ITRF1992 reference frame (International Terrestrial Reference Frame 1992).</summary>
        ITRF1992,
        /// <summary>The ITRF1993 reference frame (International Terrestrial Reference Frame 1993).</summary>
        ITRF1993,
        /// <summary>The ITRF1994 reference frame (International Terrestrial Reference Frame 1994).</summary>
        ITRF1994,
        /// <summary>The ITRF1996 reference frame (International Terrestrial Reference Frame 1996).</summary>
        ITRF1996,
        /// <summary>The ITRF1997 reference frame (International Terrestrial Reference Frame 1997).</summary>
        ITRF1997,
        /// <summary>The ITRF2000 reference frame (International Terrestrial Reference Frame 2000).</summary>
        ITRF2000,
        /// <summary>The ITRF2005 reference frame (International Terrestrial Reference Frame 2005).</summary>
        ITRF2005,
        /// <summary>The ITRF2008 reference frame (International Terrestrial Reference Frame 2008).</summary>
        ITRF2008,
        /// <summary>The North American Datum of 1983.</summary>
        NAD83,
        /// <summary>The Canadian Spatial Reference System implementation of the North American Datum of 1983.</summary>
        NAD83CSRS,
        /// <summary>The Continuous Operating Reference System implementation of the North American Datum of 1983.</summary>
        NAD83CORS96,
        /// <summary>The European Spatial Reference System 89.</summary>
        ETRS89,
        /// <summary>The European Terrestrial Reference Frame 2000 release 5.0. (European frame, replaces ETRS 89 Releases)</summary>
        ETRF2000R05,
        /// <summary>The Geocentric Datum of Australasia 1994.</summary>
        GDA94,
        /// <summary>Sistema de Referencia Geodesico para las Americas 2000</summary>
        SIRGAS2000,
        /// <summary>Sistema de Referencia Geodesico para las Americas 1995</summary>
        SIRGAS95,
        /// <summary>Sistema de Referencia Geodesico para America Latina</summary>
        SIRGASCON,
        /// <summary>The North American Datum of 1983 - 2011</summary>
        NAD832011,
        /// <summary>A North American Datum</summary>
        NAD83MA11,
        /// <summary>A North American Datum</summary>
        NAD83PA11,
        /// <summary>Revised geodetic reference system in France (2003)</summary>
        RGF93v2,
        /// <summary>China Geodetic Coordinate System 2000</summary>
        CGCS2000,
        /// <summary>New Zealand Datum 2000</summary>
        NZGD2000,
        /// <summary>Japanese Geodetic Datum 2000</summary>
        JGD2000,
        /// <summary>
        /// Members have no explicit values, so each one's number follows its position: Off is 0 and
        /// is also the value of default(ReferenceFrame). Inserting, removing or reordering a member
        /// renumbers every member after it. That changes anything that stores or exchanges these
        /// frames as numbers, so new frames belong at the end.
        /// </summary>
        POSGAR07,
        RGAF09,
        RGFG95,
        /// <summary>Réseau Géodésique de Nouvelle-Calédonie</summary>
        RGNC9193,
        /// <summary>
        /// Adding a member here, between undocumented members, shifts the numbers of all later
        /// members, including ITRF2014 and GDA2020, even though they are declared further down.
        /// </summary>
        RGR92,
        RGTAAF07,
        MAGNASIRGAS,
        /// <summary>Reference system of Estonian Coordinate System of 1997</summary>
        EST97,
        /// <summary>International Terrestrial Reference Frame (2014)</summary>
        ITRF2014,
        /// <summary>Geocentric Datum of Australia (2020)</summary>
        GDA2020,
        /// <summary>
        /// The two NAD83CSRS members with year suffixes sit apart from the earlier NAD83CSRS.
        /// Moving them next to it would renumber GDA2020, ITRF2014 and every member declared
        /// between them.
        /// </summary>
        NAD83CSRS1997,
        NAD83CSRS2002,
        /// <summary>Canadian Spatial Reference frame v6 (CSRS v6)</summary>
NAD83CSRS2010,
        ETRF89,
        ETRF2000,
        ED50,
        BritishNatGrid,
        KKJ,
        JDG2011,
        TWD67,
        TWD97,
        SAD69,
        RDNAPRijksdriehoekFrame,
        RGF93,
        RGF93reg1993,
        MN05,
        MN95,
        ATS77,
        WGS84,
        Custom,
        Unknown
    }
}
