/* Stand-in for the antennas of the simulated RSeries receiver (BrimetoBrasatecGnss, antenna feature):
 * the antennas of the scenario's `antenna` lines, each with its height configuration as last set; the
 * true antenna height (ground mark to phase centre) is computed from the measured height, the method,
 * the antenna's radius and the offset of its marks to the phase centre. */
#include "swigstub.h"
#include <math.h>
#include "swigenums.h"
#include "scenario.h"

#define MODULE 0 /* BrimetoBrasatecGnssPINVOKE */

/* antenna <internal|external> <id> <serial> <radius m> <mark to phase centre m> <height m> <method> <supported methods...>
 * methods: V for the phase centre, 0-9 for the numbered methods (0-3 slanted, 4-9 vertical). */
static int method_code(char c) { return c == 'V' ? MeasurementMethodProxy_MeasurementMethod_AntennaPhaseCenter : c - '0'; }

static void antenna_line(const char *rest, void *feature) {
  char type[16], serial[64], method[4], key[48];
  int id, n = -1, type_code;
  double radius, offset, height;
  const char *p;
  void *methods;
  if (sscanf(rest, "%15s %d %63s %lf %lf %lf %3s %n", type, &id, serial, &radius, &offset, &height, method, &n) < 7) return;
  type_code = !strcmp(type, "external") ? AntennaTypeProxy_External : AntennaTypeProxy_Internal;
  vec_add_int(vec_of(feature, "SupportedAntennaTypes", "AntennaTypeVector"), type_code);
  snprintf(key, sizeof key, "Antenna%d", type_code);
  set_int(feature, key, 1);
  snprintf(key, sizeof key, "ID%d", type_code); set_int(feature, key, id);
  snprintf(key, sizeof key, "Serial%d", type_code); set_str(feature, key, serial);
  snprintf(key, sizeof key, "Radius%d", type_code); set_dbl(feature, key, radius);
  snprintf(key, sizeof key, "Offset%d", type_code); set_dbl(feature, key, offset);
  snprintf(key, sizeof key, "Height%d", type_code); set_dbl(feature, key, height);
  snprintf(key, sizeof key, "Method%d", type_code); set_int(feature, key, method_code(method[0]));
  snprintf(key, sizeof key, "Methods%d", type_code);
  methods = vec_of(feature, key, "MeasurementMethodVector");
  if (n >= 0) for (p = rest + n; *p; p++) if (*p != ' ') vec_add_int(methods, method_code(*p));
}

static int antennas_load(void *feature) {
  if (get_int(feature, "AntennasLoaded")) return 0;
  if (scenario_each("antenna", antenna_line, feature) != 0) { stub_throw(MODULE, "No receiver scenario"); return -1; }
  set_int(feature, "AntennasLoaded", 1);
  return 0;
}

void *CSharp_IBrasatecAntennaProxy_listSupportedAntennaTypes(void *self) {
  void *v = obj_new("AntennaTypeVector");
  void *types;
  int i;
  if (antennas_load(self) != 0) return v;
  types = vec_of(self, "SupportedAntennaTypes", "AntennaTypeVector");
  for (i = 0; i < vec_size(types); i++) vec_add_int(v, vec_at(types, i).i);
  return v;
}

/* The antenna of the type as the receiver holds it; it keeps the antenna feature as its owner. */
void *CSharp_IBrasatecAntennaProxy_getAntenna(void *self, int type) {
  char key[48];
  Obj *antenna;
  void *methods, *height, *own;
  int i;
  if (antennas_load(self) != 0) return NULL;
  snprintf(key, sizeof key, "Antenna%d", type);
  if (!get_int(self, key)) { stub_throw(MODULE, "The receiver has no antenna of this type"); return NULL; }
  antenna = obj_new(type == AntennaTypeProxy_External ? "IAntennaExternalProxy" : "IAntennaInternalProxy");
  antenna->owner = obj_of(self);
  set_int(antenna, "Type", type);
  snprintf(key, sizeof key, "ID%d", type); set_int(antenna, "ID", get_int(self, key));
  snprintf(key, sizeof key, "Serial%d", type); { char *s = get_str(self, key); set_str(antenna, "SerialNumber", s); free(s); }
  snprintf(key, sizeof key, "Radius%d", type); set_dbl(antenna, "Radius", get_dbl(self, key));
  snprintf(key, sizeof key, "Offset%d", type); set_dbl(antenna, "Offset", get_dbl(self, key));
  height = obj_new("AntennaHeightConfigurationProxy");
  snprintf(key, sizeof key, "Height%d", type); set_dbl(height, "AntennaHeight", get_dbl(self, key));
  snprintf(key, sizeof key, "Method%d", type); set_int(height, "MeasurementMethod", get_int(self, key));
  set_ptr(antenna, "AntennaHeightConfiguration", height);
  snprintf(key, sizeof key, "Methods%d", type);
  methods = vec_of(self, key, "MeasurementMethodVector");
  own = vec_of(antenna, "SupportedMeasurementMethods", "MeasurementMethodVector");
  for (i = 0; i < vec_size(methods); i++) vec_add_int(own, vec_at(methods, i).i);
  return antenna;
}

/* Vertical height of the phase centre above the ground mark; -1 when a slant height is shorter than the radius. */
static double true_height(double radius, double offset, double height, int method) {
  if (method == MeasurementMethodProxy_MeasurementMethod_AntennaPhaseCenter) return height;
  if (method <= MeasurementMethodProxy_MeasurementMethod_3) {
    if (height < radius) return -1;
    return sqrt(height * height - radius * radius) + offset;
  }
  return height + offset;
}

double CSharp_IAntennaProxy_getTrueAntennaHeight(void *self) {
  void *height = get_ptr(self, "AntennaHeightConfiguration");
  return true_height(get_dbl(self, "Radius"), get_dbl(self, "Offset"), get_dbl(height, "AntennaHeight"), (int)get_int(height, "MeasurementMethod"));
}

/* The receiver takes the antenna's height configuration (and an external antenna's ID and serial number)
 * when the antenna supports the method and the height reaches the phase centre. */
void CSharp_IBrasatecAntennaProxy_setAntenna(void *self, void *antenna) {
  void *height = get_ptr(antenna, "AntennaHeightConfiguration");
  void *methods = vec_of(antenna, "SupportedMeasurementMethods", "MeasurementMethodVector");
  int type = (int)get_int(antenna, "Type"), method = (int)get_int(height, "MeasurementMethod"), i, supported = 0;
  char key[48];
  if (antennas_load(self) != 0) return;
  snprintf(key, sizeof key, "Antenna%d", type);
  if (!height || !get_int(self, key)) { stub_throw(MODULE, "The receiver has no such antenna"); return; }
  for (i = 0; i < vec_size(methods); i++) supported |= vec_at(methods, i).i == method;
  if (!supported) { stub_throw(MODULE, "The antenna does not support this measurement method"); return; }
  if (CSharp_IAntennaProxy_getTrueAntennaHeight(antenna) < 0) { stub_throw(MODULE, "The slant height is shorter than the antenna radius"); return; }
  snprintf(key, sizeof key, "Height%d", type); set_dbl(self, key, get_dbl(height, "AntennaHeight"));
  snprintf(key, sizeof key, "Method%d", type); set_int(self, key, method);
  if (type == AntennaTypeProxy_External) {
    char *s = get_str(antenna, "SerialNumber");
    snprintf(key, sizeof key, "ID%d", type); set_int(self, key, get_int(antenna, "ID"));
    snprintf(key, sizeof key, "Serial%d", type); set_str(self, key, s);
    free(s);
  }
  set_int(self, "ActiveAntenna", type);
}
