/*
 * Stand-in for libGeodeticX.so, the geodetic library the Catalyst driver (012's CatalystDriver) loads when it is
 * created. The frame maths of the transformation stand-in (stubs/TDDTransformation) is done by libITRFTransformer.so,
 * so this library only has to be there: it answers the ellipsoid it works on (GRS80 semi-major axis, metres).
 */
double GeodeticX_SemiMajorAxis(void) { return 6378137.0; }
