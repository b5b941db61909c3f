/* Stand-in for the RSeries driver library (BrimetoBrasatecGnss): the simulated receiver streams the
 * position epochs and satellites of the scenario (scenario.h) to the listeners of the feature
 * objects; the generic entry points come from gen_swig_stub.py. */
#include "swigstub.h"
#include <math.h>
#include <unistd.h>
#include "swigenums.h"
#include "scenario.h"

#define MODULE 0 /* BrimetoBrasatecGnssPINVOKE */

/* The driver this library holds, as the driver manager asks for it. */
const char *BrimetoDriver_describe(const char *key) {
  if (!strcmp(key, "UniqueId")) return "FD3E1328-C5FA-4B5F-86CC-41F0F63BE07E";
  if (!strcmp(key, "DisplayName")) return "Brimeto RSeries Proxy Driver";
  if (!strcmp(key, "Version")) return "1.0.0";
  if (!strcmp(key, "Copyright")) return "Stand-in driver library";
  if (!strcmp(key, "LicenseName")) return "BrimetoRSeries";
  return "";
}

static int solution_code(const char *s) {
  if (!strcmp(s, "sbas")) return SolutionTypeProxy_ST_SBAS;
  if (!strcmp(s, "differential")) return SolutionTypeProxy_ST_Differential;
  if (!strcmp(s, "rtkfloat")) return SolutionTypeProxy_ST_RTKFloat;
  if (!strcmp(s, "rtkfixed")) return SolutionTypeProxy_ST_RTKFixed;
  if (!strcmp(s, "rtx")) return SolutionTypeProxy_ST_RTX;
  return SolutionTypeProxy_ST_Autonomous;
}

static void *observation(void *vector, const char *tag, int type) {
  Obj *o = obj_new(tag);
  set_int(o, "ObservationType", type);
  vec_add_ptr(vector, o);
  return o;
}

/* One epoch of the scenario as the observations of a position update. */
static void *epoch_update(const Epoch *e, int tilted) {
  Obj *update = obj_new("PositioningObservationUpdateProxy");
  void *container = get_obj(update, "Observations", "GNSSObservationContainerProxy");
  void *v = get_obj(container, "Observations", "IGNSSObservationVector");
  void *o = observation(v, "ICoordinateObservationProxy", GNSSObservationTypeProxy_OT_Coordinate);
  void *c = get_obj(o, "Coordinates", "CoordinatesProxy");
  set_dbl(c, "Latitude", e->lat);
  set_dbl(c, "Longitude", e->lon);
  set_dbl(c, "Height", e->h);
  o = observation(v, "IGPSTimeObservationProxy", GNSSObservationTypeProxy_OT_GPSTime);
  set_dbl(o, "GPSTime", e->gps);
  set_int(o, "GPSUTCOffset", 18);
  set_int(observation(v, "ISolutionTypeObservationProxy", GNSSObservationTypeProxy_OT_SolutionType), "SolutionType", solution_code(e->solution));
  o = observation(v, "IPrecisionObservationProxy", GNSSObservationTypeProxy_OT_Precision);
  set_dbl(o, "HorizontalPrecision", e->hprec);
  set_dbl(o, "VerticalPrecision", e->vprec);
  o = observation(v, "IDilutionOfPrecisionObservationProxy", GNSSObservationTypeProxy_OT_DilutionOfPrecision);
  set_dbl(o, "HDOP", e->hdop);
  set_dbl(o, "VDOP", e->vdop);
  set_dbl(o, "PDOP", e->pdop);
  set_int(observation(v, "ISatellitesObservationProxy", GNSSObservationTypeProxy_OT_Satellites), "NumberOfSatellites", e->sats);
  if (tilted) {
    /* The pole's tilt: pitch and roll from the tilt of the scenario, in degrees. */
    o = observation(v, "IGNSSTiltObservationProxy", GNSSObservationTypeProxy_OT_GNSSTilt);
    set_dbl(o, "Pitch", scenario.tiltY);
    set_dbl(o, "Roll", scenario.tiltX);
    set_dbl(o, "Yaw", 0);
  }
  return update;
}

typedef struct Stream { void *feature; int interval_ms, tilted, running; pthread_t thread; } Stream;

static void *position_loop(void *arg) {
  Stream *s = (Stream *)arg;
  int n = 0;
  while (s->running && scenario.nepochs > 0) {
    notify(s->feature, "PositionListener", epoch_update(&scenario.epochs[n++ % scenario.nepochs], s->tilted));
    usleep(s->interval_ms * 1000);
  }
  return NULL;
}

static void start_stream(void *feature, int interval_ms, int tilted) {
  Stream *s;
  if (scenario_load() != 0) { stub_throw(MODULE, scenario.error); return; }
  if (get_ptr(feature, "Stream")) return;
  set_streaming_state(feature, StreamingStateProxy_SS_Starting);
  s = (Stream *)calloc(1, sizeof(Stream));
  s->feature = feature; s->interval_ms = interval_ms; s->tilted = tilted; s->running = 1;
  set_ptr(feature, "Stream", s);
  pthread_create(&s->thread, NULL, position_loop, s);
  set_streaming_state(feature, StreamingStateProxy_SS_Running);
}

static void stop_stream(void *feature) {
  Stream *s = (Stream *)get_ptr(feature, "Stream");
  if (!s) return;
  set_streaming_state(feature, StreamingStateProxy_SS_Stopping);
  s->running = 0;
  pthread_join(s->thread, NULL);
  set_ptr(feature, "Stream", NULL);
  free(s);
  set_streaming_state(feature, StreamingStateProxy_SS_Stopped);
}

void *CSharp_IBrasatecPositioningProxy_listSupportedPositioningParameterTypes(void *self) {
  void *v = obj_new("PositioningParameterTypeVector");
  (void)self;
  vec_add_int(v, PositioningParameterTypeProxy_PPT_PositionRate);
  vec_add_int(v, PositioningParameterTypeProxy_PPT_MotionState);
  return v;
}

unsigned int CSharp_IBrasatecPositioningProxy_isSupported(void *self, int type) {
  (void)self;
  return type == PositioningParameterTypeProxy_PPT_PositionRate || type == PositioningParameterTypeProxy_PPT_MotionState;
}

void *CSharp_IBrasatecPositioningProxy_createPositioningParameter(void *self, int type) {
  Obj *p;
  (void)self;
  if (type == PositioningParameterTypeProxy_PPT_PositionRate) {
    p = obj_new("IPositioningParameterRateProxy");
    set_int(p, "Rate", PositionRateProxy_PR_Hz01);
    vec_add_int(vec_of(p, "SupportedPositionRates", "PositioningRateVector"), PositionRateProxy_PR_Hz01);
    vec_add_int(vec_of(p, "SupportedPositionRates", "PositioningRateVector"), PositionRateProxy_PR_Hz05);
    vec_add_int(vec_of(p, "SupportedPositionRates", "PositioningRateVector"), PositionRateProxy_PR_Hz10);
  } else if (type == PositioningParameterTypeProxy_PPT_MotionState) {
    p = obj_new("IPositioningParameterMotionStateProxy");
    set_int(p, "MotionState", MotionStateProxy_MS_Roving);
    vec_add_int(vec_of(p, "SupportedMotionStates", "MotionStateVector"), MotionStateProxy_MS_Roving);
    vec_add_int(vec_of(p, "SupportedMotionStates", "MotionStateVector"), MotionStateProxy_MS_Static);
  } else {
    stub_throw(MODULE, "Unsupported positioning parameter");
    return NULL;
  }
  set_int(p, "Type", type);
  return p;
}

/* The epochs come at the rate of the settings' rate parameter (1 Hz without one). */
void CSharp_IBrasatecPositioningProxy_startPositioning(void *self, void *settings) {
  int i, interval = 1000;
  for (i = 0; i < vec_size(settings); i++) {
    void *p = vec_at(settings, i).p;
    if (obj_of(p) && stub_isa(obj_of(p)->tag, "IPositioningParameterRateProxy")) {
      int rate = (int)get_int(p, "Rate");
      interval = rate == PositionRateProxy_PR_Hz10 ? 100 : rate == PositionRateProxy_PR_Hz05 ? 200 : 1000;
    }
  }
  set_ptr(self, "Settings", settings);
  start_stream(self, interval, 0);
}

void CSharp_IBrasatecPositioningProxy_stopPositioning(void *self) { stop_stream(self); }

void CSharp_IBrasatecTiltedMeasurementProxy_startPositioning(void *self) { start_stream(self, 100, 1); }

void CSharp_IBrasatecTiltedMeasurementProxy_stopPositioning(void *self) { stop_stream(self); }

int CSharp_IBrasatecTiltedMeasurementProxy_getTiltSensorCalibrationState(void *self) {
  (void)self;
  return TiltSensorCalibrationStateProxy_TSC_Calibrated;
}

/* ---- satellites ---- */

static const char *systems[] = { "gps", "glonass", "galileo", "beidou", "qzss", "sbas" };
static const int system_types[] = { SatelliteTypeProxy_GPS, SatelliteTypeProxy_GLONASS, SatelliteTypeProxy_GALILEO, SatelliteTypeProxy_BEIDOU, SatelliteTypeProxy_QZSS, SatelliteTypeProxy_SBAS };
static const int track_types[] = { SatelliteMaskParameterTypeProxy_TrackGPS, SatelliteMaskParameterTypeProxy_TrackGLONASS, SatelliteMaskParameterTypeProxy_TrackGalileo,
                                   SatelliteMaskParameterTypeProxy_TrackBeiDou, SatelliteMaskParameterTypeProxy_TrackQZSS, SatelliteMaskParameterTypeProxy_TrackSBAS };
static const char *track_tags[] = { "ISatelliteMaskParameterTrackGPSProxy", "ISatelliteMaskParameterTrackGLONASSProxy", "ISatelliteMaskParameterTrackGalileoProxy",
                                    "ISatelliteMaskParameterTrackBeiDouProxy", "ISatelliteMaskParameterTrackQZSSProxy", "ISatelliteMaskParameterTrackSBASProxy" };
static const char *track_fields[] = { "TrackGPS", "TrackGLONASS", "TrackGalileo", "TrackBeiDou", "TrackQZSS", "TrackSBAS" };
static const char type_chars[] = { 'G', 'R', 'E', 'C', 'J', 'S' };
#define SYSTEMS 6

static int system_index(const char *s) { int i; for (i = 0; i < SYSTEMS; i++) if (!strcmp(s, systems[i])) return i; return 0; }

static int system_in_scenario(int i) { int k; for (k = 0; k < scenario.nsats; k++) if (system_index(scenario.sats[k].system) == i) return 1; return 0; }

void *CSharp_IBrasatecSatellitesProxy_listSupportedSatelliteMaskParameterTypes(void *self) {
  void *v = obj_new("SatelliteMaskParameterTypeVector");
  int i;
  (void)self;
  scenario_load();
  vec_add_int(v, SatelliteMaskParameterTypeProxy_MinElevation);
  for (i = 0; i < SYSTEMS; i++) if (system_in_scenario(i)) vec_add_int(v, track_types[i]);
  return v;
}

void *CSharp_IBrasatecSatellitesProxy_listSupportedSatelliteTypes(void *self) {
  void *v = obj_new("SatelliteTypeVector");
  int i;
  (void)self;
  scenario_load();
  for (i = 0; i < SYSTEMS; i++) if (system_in_scenario(i)) vec_add_int(v, system_types[i]);
  return v;
}

void *CSharp_IBrasatecSatellitesProxy_createSatelliteMaskParameter(void *self, int type) {
  Obj *p;
  int i;
  (void)self;
  if (type == SatelliteMaskParameterTypeProxy_MinElevation) {
    p = obj_new("ISatelliteMaskParameterMinElevationProxy");
    set_dbl(p, "MinElevation", 10);
    set_dbl(p, "MinElevationMinimum", 0);
    set_dbl(p, "MinElevationMaximum", 90);
  } else {
    for (i = 0; i < SYSTEMS && track_types[i] != type; i++) ;
    if (i == SYSTEMS) { stub_throw(MODULE, "Unsupported satellite mask parameter"); return NULL; }
    p = obj_new(track_tags[i]);
    set_int(p, track_fields[i], 1);
  }
  set_int(p, "Type", type);
  return p;
}

void CSharp_SatelliteMaskProxy_addParameter(void *self, void *parameter) {
  vec_add_ptr(vec_of(self, "Parameters", "ISatelliteMaskParameterVector"), parameter);
}

/* The mask in force; the receiver starts with every system of the scenario tracked above 10 degrees. */
void *CSharp_IBrasatecSatellitesProxy_getSatelliteMask(void *self) {
  void *mask = get_ptr(self, "SatelliteMask");
  void *types;
  int i;
  if (mask) return mask;
  mask = obj_new("SatelliteMaskProxy");
  types = CSharp_IBrasatecSatellitesProxy_listSupportedSatelliteMaskParameterTypes(self);
  for (i = 0; i < vec_size(types); i++)
    CSharp_SatelliteMaskProxy_addParameter(mask, CSharp_IBrasatecSatellitesProxy_createSatelliteMaskParameter(self, (int)vec_at(types, i).i));
  set_ptr(self, "SatelliteMask", mask);
  return mask;
}

/* Whether the mask lets the satellite through: its system tracked and above the elevation mask. */
static int in_mask(void *self, const Sat *s) {
  void *params = vec_of(CSharp_IBrasatecSatellitesProxy_getSatelliteMask(self), "Parameters", "ISatelliteMaskParameterVector");
  int i, sys = system_index(s->system);
  for (i = 0; i < vec_size(params); i++) {
    void *p = vec_at(params, i).p;
    int type = (int)get_int(p, "Type");
    if (type == SatelliteMaskParameterTypeProxy_MinElevation && s->el < get_dbl(p, "MinElevation")) return 0;
    if (type == track_types[sys] && !get_int(p, track_fields[sys])) return 0;
  }
  return 1;
}

void CSharp_IBrasatecSatellitesProxy_setSatelliteEnabled(void *self, void *satellite, unsigned int enabled) {
  char key[48];
  snprintf(key, sizeof key, "Disabled%c%d", (char)get_int(satellite, "SatelliteTypeChar"), (int)get_int(satellite, "Number"));
  set_int(self, key, !enabled);
  set_int(satellite, "Enabled", enabled);
}

void *CSharp_ISatelliteProxy_clone(void *self) {
  Obj *o = obj_of(self), *c;
  int i;
  if (!o) return NULL;
  c = obj_new(o->tag);
  for (i = 0; i < o->nfields; i++) {
    Val v = o->fields[i].v;
    if (v.kind == V_DBL) set_dbl(c, o->fields[i].name, v.d);
    else if (v.kind == V_INT) set_int(c, o->fields[i].name, v.i);
  }
  return c;
}

/* The satellites of the scenario that the mask lets through; the azimuths turn a little each update. */
static void *satellite_update(void *self, int count) {
  Obj *update = obj_new("SatelliteUpdateProxy");
  void *v = get_obj(get_obj(update, "SatelliteContainer", "SatelliteContainerProxy"), "Satellites", "ISatelliteVector");
  int k;
  for (k = 0; k < scenario.nsats; k++) {
    const Sat *s = &scenario.sats[k];
    Obj *o;
    char key[48];
    int sys = system_index(s->system);
    if (!in_mask(self, s)) continue;
    o = obj_new("ISatelliteProxy");
    snprintf(key, sizeof key, "Disabled%c%d", type_chars[sys], s->prn);
    set_int(o, "Number", s->prn);
    set_int(o, "SatelliteType", system_types[sys]);
    set_int(o, "SatelliteTypeChar", type_chars[sys]);
    set_dbl(o, "Azimuth", fmod(s->az + 0.25 * count, 360.0));
    set_dbl(o, "Elevation", s->el);
    set_dbl(o, "SNR1", s->snr1);
    set_dbl(o, "SNR2", s->snr2);
    set_int(o, "Enabled", !get_int(self, key));
    set_int(o, "Used", s->used && !get_int(self, key));
    vec_add_ptr(v, o);
  }
  return update;
}

static void *satellite_loop(void *arg) {
  void *self = arg;
  int count = 0;
  while (get_int(self, "SatelliteStreaming")) {
    notify(self, "SatelliteUpdateListener", satellite_update(self, count++));
    usleep(200 * 1000);
  }
  return NULL;
}

void CSharp_IBrasatecSatellitesProxy_startSatelliteStreaming(void *self) {
  pthread_t t;
  if (scenario_load() != 0) { stub_throw(MODULE, scenario.error); return; }
  if (get_int(self, "SatelliteStreaming")) return;
  set_int(self, "SatelliteStreaming", 1);
  pthread_create(&t, NULL, satellite_loop, self);
  pthread_detach(t);
}

void CSharp_IBrasatecSatellitesProxy_stopSatelliteStreaming(void *self) { set_int(self, "SatelliteStreaming", 0); }
