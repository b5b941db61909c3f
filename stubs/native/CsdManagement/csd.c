/*
 * Stand-in for libCsdManagement.so, the coordinate system database library the Catalyst driver (012's CatalystDriver)
 * loads when it is created. The stand-in of the transformation library that uses it, stubs/TDDTransformation, reads
 * its database file itself, so this library only has to be there: it answers which database layout it reads.
 */
int CsdManagement_DatabaseVersion(void) { return 1; }
