/* Stand-in for the configuration features of the RSeries driver library (BrimetoBrasatecGnss): NMEA
 * output computed from the scenario epochs, the receiver's radio, option codes (a purchase check: always
 * refused), RTX quick start and RTK initialization reset. Reads its own
 * scenario lines (scenario.h):
 *   radio <protocol> <powers W,..|-> <speeds,..|-> <sensitivities high,medium,low,off|->
 *   nmeaport <controller|serial1|serial2|bluetooth1|bluetooth2|bluetooth3>...
 *   subscription <rtx|rtxfast|fieldpointrtx|rangepointrtx|viewpointrtx|xfill|ppp|instrument> <yyyy-mm-dd>
 * protocol: trimtalk450s, trimmark3, trimmark2, tt450shw, transparent, transparentfst, satel, trimcomm900.
 * Receiver state the Common module also reads (radio in use) is kept on the sensor. */
#include "swigstub.h"
#include <math.h>
#include <time.h>
#include <ctype.h>
#include <unistd.h>
#include "swigenums.h"
#include "scenario.h"

#define MODULE 0 /* BrimetoBrasatecGnssPINVOKE */

/* The scenario's lines, read once: the file beside the library may be rewritten while the receiver runs. */
static char *config_text;
static void config_read(void) {
  char path[600];
  FILE *f;
  long n;
  int tries;
  scenario_path(path, sizeof path);
  /* A file caught while it is being copied is empty or cut short (it ends with a newline when whole). */
  for (tries = 0; tries < 50; tries++, usleep(10 * 1000)) {
    f = fopen(path, "r");
    if (!f) return;
    fseek(f, 0, SEEK_END);
    n = ftell(f);
    rewind(f);
    free(config_text);
    config_text = (char *)calloc(1, n + 1);
    if (fread(config_text, 1, n, f) != (size_t)n) config_text[0] = 0;
    fclose(f);
    if (n > 0 && config_text[0] && config_text[n - 1] == '\n') return;
  }
}
static void config_each(const char *keyword, void (*fn)(const char *rest, void *ctx), void *ctx) {
  static pthread_once_t once = PTHREAD_ONCE_INIT;
  const char *p;
  char line[400];
  size_t n = strlen(keyword), len;
  pthread_once(&once, config_read);
  for (p = config_text; p && *p; p += len + (p[len] != 0)) {
    len = strcspn(p, "\n");
    snprintf(line, sizeof line, "%.*s", (int)(len < sizeof line ? len : sizeof line - 1), p);
    line[strcspn(line, "\r")] = 0;
    if (!strncmp(line, keyword, n) && line[n] == ' ') fn(line + n + 1, ctx);
  }
}

static void *sensor_of(void *feature) { Obj *o = obj_of(feature); return o ? o->owner : NULL; }

/* ---- radio ---- */

static const char *protocols[] = { "trimtalk450s", "trimmark3", "trimmark2", "tt450shw", "transparent", "transparentfst", "satel", "trimcomm900" };
static const char *protocol_tags[] = { "IRadioConfigurationTrimTalk450SProxy", "IRadioConfigurationTrimMark3Proxy", "IRadioConfigurationTrimMark2Proxy",
                                       "IRadioConfigurationTT450S_HWProxy", "IRadioConfigurationTransparentProxy", "IRadioConfigurationTransparentFSTProxy",
                                       "IRadioConfigurationSatelProxy", "IRadioConfigurationTrimComm900Proxy" };
static const char *sensitivities[] = { "high", "medium", "low", "off" };
#define PROTOCOLS 8
#define RP_TRIMCOMM900 7 /* Gnss module only (swigenums.h holds the Common enum) */

typedef struct Radio { int protocol, found, npowers, nspeeds, nsens; double powers[8]; int speeds[8], sens[4]; } Radio;

static void radio_line(const char *rest, void *ctx) {
  Radio *r = (Radio *)ctx;
  char name[32], powers[128], speeds[128], sens[128], *t, *save;
  if (r->found || sscanf(rest, "%31s %127s %127s %127s", name, powers, speeds, sens) != 4) return;
  if (strcmp(name, protocols[r->protocol])) return;
  r->found = 1;
  for (t = strtok_r(powers, ",", &save); t && r->npowers < 8; t = strtok_r(NULL, ",", &save)) if (strcmp(t, "-")) r->powers[r->npowers++] = atof(t);
  for (t = strtok_r(speeds, ",", &save); t && r->nspeeds < 8; t = strtok_r(NULL, ",", &save)) if (strcmp(t, "-")) r->speeds[r->nspeeds++] = atoi(t);
  for (t = strtok_r(sens, ",", &save); t && r->nsens < 4; t = strtok_r(NULL, ",", &save)) {
    int i;
    for (i = 0; i < 4; i++) if (!strcmp(t, sensitivities[i])) r->sens[r->nsens++] = i;
  }
}

/* The receiver's radio for the protocol, as the scenario describes it; found is 0 when it has none. */
static Radio radio_of(int protocol) {
  Radio r;
  memset(&r, 0, sizeof r);
  r.protocol = protocol;
  if (protocol >= 0 && protocol < PROTOCOLS) config_each("radio", radio_line, &r);
  return r;
}

static int pacific_crest(int p) { return p == RadioProtocolTypeProxy_RP_Transparent || p == RadioProtocolTypeProxy_RP_TransparentFST || p == RadioProtocolTypeProxy_RP_Satel; }

void *CSharp_IBrasatecRadioConfigurationGnssProxy_listSupportedRadioProtocols(void *self) {
  void *v = obj_new("RadioProtocolTypeVector");
  int p;
  (void)self;
  for (p = 0; p < PROTOCOLS; p++) if (radio_of(p).found) vec_add_int(v, p);
  return v;
}

unsigned int CSharp_IBrasatecRadioConfigurationGnssProxy_isSupported(void *self, int protocol) { (void)self; return radio_of(protocol).found; }

/* A configuration of the protocol with the given values; the settable parts follow the protocol. */
static void *radio_configuration(void *sensor, int protocol, double power, int speed, int sens, int scrambler, int fec) {
  Obj *c = obj_new(protocol_tags[protocol]);
  c->owner = (Obj *)sensor;
  set_int(c, "RadioProtocol", protocol);
  set_dbl(c, "OutputPower", power);
  set_int(c, "Speed", speed);
  set_int(c, "Sensitivity", sens);
  set_int(c, "ScramblerOn", scrambler);
  set_int(c, "ErrorCorrectionOn", fec);
  return c;
}

void *CSharp_IBrasatecRadioConfigurationGnssProxy_createRadioConfiguration(void *self, int protocol) {
  Radio r = radio_of(protocol);
  char msg[128];
  if (!r.found) {
    snprintf(msg, sizeof msg, "The receiver has no %s radio", protocol >= 0 && protocol < PROTOCOLS ? protocols[protocol] : "such");
    stub_throw(MODULE, msg);
    return NULL;
  }
  return radio_configuration(sensor_of(self), protocol, r.npowers ? r.powers[0] : 0, r.nspeeds ? r.speeds[0] : 0, r.nsens ? r.sens[0] : 0, 0, 1);
}

/* The radio in use: the last one set on the sensor, else the first radio of the scenario as created. */
void *CSharp_IBrasatecRadioConfigurationGnssProxy_getRadioConfiguration(void *self) {
  void *sensor = sensor_of(self);
  int p;
  if (get_int(sensor, "RadioSet")) {
    /* -1: the Common module switched radios; the radio's first speed and sensitivity apply. */
    Radio r = radio_of((int)get_int(sensor, "RadioProtocol"));
    int speed = (int)get_int(sensor, "RadioSpeed"), sens = (int)get_int(sensor, "RadioSensitivity");
    return radio_configuration(sensor, r.protocol, get_dbl(sensor, "RadioOutputPower"), speed < 0 && r.nspeeds ? r.speeds[0] : speed,
                               sens < 0 && r.nsens ? r.sens[0] : sens, (int)get_int(sensor, "RadioScramblerOn"), (int)get_int(sensor, "RadioErrorCorrectionOn"));
  }
  for (p = 0; p < PROTOCOLS && !radio_of(p).found; p++) ;
  return CSharp_IBrasatecRadioConfigurationGnssProxy_createRadioConfiguration(self, p);
}

/* The radio takes a configuration only with values its protocol supports. */
void CSharp_IBrasatecRadioConfigurationGnssProxy_setRadioConfiguration(void *self, void *configuration) {
  int protocol = (int)get_int(configuration, "RadioProtocol"), speed = (int)get_int(configuration, "Speed"), sens = (int)get_int(configuration, "Sensitivity"), i, ok;
  double power = get_dbl(configuration, "OutputPower");
  void *sensor = sensor_of(self);
  Radio r = radio_of(protocol);
  char msg[160];
  if (!r.found) { stub_throw(MODULE, "The receiver has no radio of this protocol"); return; }
  for (i = 0, ok = !r.npowers; i < r.npowers; i++) ok |= fabs(r.powers[i] - power) < 1e-9;
  if (!ok) { snprintf(msg, sizeof msg, "Output power %g W is not supported by the %s radio", power, protocols[protocol]); stub_throw(MODULE, msg); return; }
  for (i = 0, ok = !r.nspeeds || protocol == RP_TRIMCOMM900; i < r.nspeeds; i++) ok |= r.speeds[i] == speed;
  if (!ok) { snprintf(msg, sizeof msg, "Air link speed %d is not supported by the %s radio", speed, protocols[protocol]); stub_throw(MODULE, msg); return; }
  for (i = 0, ok = !r.nsens || !pacific_crest(protocol); i < r.nsens; i++) ok |= r.sens[i] == sens;
  if (!ok) { snprintf(msg, sizeof msg, "Sensitivity %s is not supported by the %s radio", sens >= 0 && sens < 4 ? sensitivities[sens] : "?", protocols[protocol]); stub_throw(MODULE, msg); return; }
  set_int(sensor, "RadioProtocol", protocol);
  set_dbl(sensor, "RadioOutputPower", power);
  set_int(sensor, "RadioSpeed", speed);
  set_int(sensor, "RadioSensitivity", sens);
  set_int(sensor, "RadioScramblerOn", get_int(configuration, "ScramblerOn"));
  set_int(sensor, "RadioErrorCorrectionOn", get_int(configuration, "ErrorCorrectionOn"));
  set_int(sensor, "RadioSet", 1);
}

/* The settable parts of a configuration: there when the protocol's radio has them. */
static Radio radio_of_configuration(void *c) { return obj_of(c) ? radio_of((int)get_int(c, "RadioProtocol")) : radio_of(-1); }
void *CSharp_IRadioConfigurationGnssProxy_getOutputPower(void *c) { return radio_of_configuration(c).npowers ? c : NULL; }
void *CSharp_IRadioConfigurationGnssProxy_getAirLinkSpeed(void *c) {
  Radio r = radio_of_configuration(c);
  return r.nspeeds && r.protocol != RP_TRIMCOMM900 ? c : NULL;
}
void *CSharp_IRadioConfigurationGnssProxy_getSensitivity(void *c) { Radio r = radio_of_configuration(c); return r.nsens && pacific_crest(r.protocol) ? c : NULL; }
void *CSharp_IRadioConfigurationGnssProxy_getScrambler(void *c) { Radio r = radio_of_configuration(c); return r.found && pacific_crest(r.protocol) ? c : NULL; }
void *CSharp_IRadioConfigurationGnssProxy_getForwardErrorCorrection(void *c) { return CSharp_IRadioConfigurationGnssProxy_getScrambler(c); }

void *CSharp_IRadioConfigurationOutputPowerProxy_listSupportedOutputPowerModes(void *c) {
  Radio r = radio_of_configuration(c);
  void *v = obj_new("DoubleVector");
  int i;
  for (i = 0; i < r.npowers; i++) vec_add_dbl(v, r.powers[i]);
  return v;
}

unsigned int CSharp_IRadioConfigurationOutputPowerProxy_isOutputPowerSupported(void *c, double power) {
  Radio r = radio_of_configuration(c);
  int i;
  for (i = 0; i < r.npowers; i++) if (fabs(r.powers[i] - power) < 1e-9) return 1;
  return 0;
}

void *CSharp_IRadioConfigurationAirLinkSpeedProxy_listSupportedSpeedRates(void *c) {
  Radio r = radio_of_configuration(c);
  void *v = obj_new("IntVectorGNSS");
  int i;
  for (i = 0; i < r.nspeeds; i++) vec_add_int(v, r.speeds[i]);
  return v;
}

unsigned int CSharp_IRadioConfigurationAirLinkSpeedProxy_isSpeedRateSupported(void *c, int speed) {
  Radio r = radio_of_configuration(c);
  int i;
  for (i = 0; i < r.nspeeds; i++) if (r.speeds[i] == speed) return 1;
  return 0;
}

void *CSharp_IRadioConfigurationSensitivityProxy_listSupportedSensitivityModes(void *c) {
  Radio r = radio_of_configuration(c);
  void *v = obj_new("RadioSensitivityModeVector");
  int i;
  for (i = 0; i < r.nsens; i++) vec_add_int(v, r.sens[i]);
  return v;
}

unsigned int CSharp_IRadioConfigurationSensitivityProxy_isSensitivityModeSupported(void *c, int mode) {
  Radio r = radio_of_configuration(c);
  int i;
  for (i = 0; i < r.nsens; i++) if (r.sens[i] == mode) return 1;
  return 0;
}

/* ---- subscriptions and option codes ---- */

static const char *subscriptions[] = { "rtx", "rtxfast", "fieldpointrtx", "rangepointrtx", "viewpointrtx", "xfill", "ppp", "instrument" };
#define SUBSCRIPTIONS 8

/* The receiver's clock: the GPS time of the first scenario epoch, as Unix seconds (18 leap seconds). */
static long long receiver_now(void) {
  scenario_load();
  return scenario.nepochs ? (long long)scenario.epochs[0].gps + 315964800LL - 18 : 0;
}

static int subscription_index(const char *name) {
  int i;
  char lower[32];
  for (i = 0; name[i] && i < 31; i++) lower[i] = (char)tolower((unsigned char)name[i]);
  lower[i] = 0;
  for (i = 0; i < SUBSCRIPTIONS; i++) if (!strcmp(lower, subscriptions[i])) return i;
  return -1;
}

typedef struct SubQuery { int type; long long expiry; } SubQuery;

static void subscription_line(const char *rest, void *ctx) {
  SubQuery *q = (SubQuery *)ctx;
  char name[32];
  struct tm tm;
  memset(&tm, 0, sizeof tm);
  if (sscanf(rest, "%31s %d-%d-%d", name, &tm.tm_year, &tm.tm_mon, &tm.tm_mday) != 4 || subscription_index(name) != q->type) return;
  tm.tm_year -= 1900; tm.tm_mon -= 1;
  if (timegm(&tm) > q->expiry) q->expiry = timegm(&tm);
}

/* The expiry of the subscription in the scenario; 0 without one. */
static long long subscription_expiry(void *sensor, int type) {
  SubQuery q = { type, 0 };
  (void)sensor;
  config_each("subscription", subscription_line, &q);
  return q.expiry;
}

/* An option code unlocks a paid receiver option: the stand-in, like the licence servers, refuses every code. */
void CSharp_IBrasatecOptionCodeProxy_installOptionCode(void *self, const char *code) {
  char msg[200];
  (void)self;
  snprintf(msg, sizeof msg, "Option code '%s' refused: this receiver installs no option code", code ? code : "");
  stub_throw(MODULE, msg);
}

/* ---- RTX quick start ---- */

static void rtx_state(void *self, int state) {
  Obj *update = obj_new("RTXInitializationStateUpdateProxy");
  set_int(self, "RtxState", state);
  set_int(update, "State", state);
  notify(self, "RTXInitializationStateListener", update);
}

/* Initializable while an RTX subscription runs at the receiver's time, until a quick start is under way. */
int CSharp_IBrasatecRTXQuickStartProxy_getCurrentState(void *self) {
  int state = (int)get_int(self, "RtxState");
  if (state == RTXInitializationStateProxy_RIS_Initializing || state == RTXInitializationStateProxy_RIS_Initialized) return state;
  return subscription_expiry(sensor_of(self), SubscriptionTypeProxy_RTX) > receiver_now() ? RTXInitializationStateProxy_RIS_Initializable
                                                                                          : RTXInitializationStateProxy_RIS_NotInitializable;
}

/* The reference position must lie within 100 m of where the receiver is (the first scenario epoch). */
void CSharp_IBrasatecRTXQuickStartProxy_initRTXReferencePosition(void *self, void *coordinates) {
  double lat = get_dbl(coordinates, "Latitude"), lon = get_dbl(coordinates, "Longitude"), dn, de, d;
  char msg[160];
  if (CSharp_IBrasatecRTXQuickStartProxy_getCurrentState(self) != RTXInitializationStateProxy_RIS_Initializable) {
    stub_throw(MODULE, "RTX quick start is not initializable now");
    return;
  }
  dn = (lat - scenario.epochs[0].lat) * M_PI / 180 * 6371000;
  de = (lon - scenario.epochs[0].lon) * M_PI / 180 * 6371000 * cos(lat * M_PI / 180);
  d = sqrt(dn * dn + de * de);
  if (d > 100) {
    snprintf(msg, sizeof msg, "The reference position is %.0f m from the receiver", d);
    stub_throw(MODULE, msg);
    return;
  }
  rtx_state(self, RTXInitializationStateProxy_RIS_Initializing);
}

void CSharp_IBrasatecRTXQuickStartProxy_completeInitialization(void *self) {
  if (get_int(self, "RtxState") != RTXInitializationStateProxy_RIS_Initializing) { stub_throw(MODULE, "No RTX quick start to complete"); return; }
  rtx_state(self, RTXInitializationStateProxy_RIS_Initialized);
}

void CSharp_IBrasatecRTXQuickStartProxy_cancelInitRTXReferencePosition(void *self) {
  if (get_int(self, "RtxState") != RTXInitializationStateProxy_RIS_Initializing) return;
  set_int(self, "RtxState", RTXInitializationStateProxy_RIS_NotInitializable);
  rtx_state(self, CSharp_IBrasatecRTXQuickStartProxy_getCurrentState(self));
}

/* ---- RTK initialization: a reset drops the fix; the NMEA output reports float for 3 s ---- */

void CSharp_IBrasatecRTKInitializationProxy_reset(void *self) {
  char name[32];
  void *nmea;
  snprintf(name, sizeof name, "Interface%d", BrasatecInterfaceTypeProxy_NmeaOutputInterface);
  nmea = get_ptr(sensor_of(self), name);
  set_int(self, "Resets", get_int(self, "Resets") + 1);
  if (nmea) set_int(nmea, "RtkResets", get_int(nmea, "RtkResets") + 1);
}

/* ---- NMEA output ---- */

static const char *ports[] = { "controller", "serial1", "serial2", "bluetooth1", "bluetooth2", "bluetooth3" };
#define PORTS 6
static const char *sentences[] = { "GGA", "GST", "GSV", "RMC", "GGK", "VTG", "ZDA", "GLL", "GNS", "GSA" };
#define SENTENCES 10
static const int sentence_out[] = { 1, 1, 0, 1, 0, 1, 1, 1, 0, 0 }; /* the ones this receiver outputs */
/* Output periods in 50 ms receiver ticks, by OutputRateProxy. */
static const int rate_ticks[] = { 0, 1, 2, 4, 10, 20, 40, 100, 200, 300, 600, 1200, 6000, 12000 };

typedef struct PortQuery { int port, found; } PortQuery;
static void port_line(const char *rest, void *ctx) {
  PortQuery *q = (PortQuery *)ctx;
  char buf[400], *t, *save;
  snprintf(buf, sizeof buf, "%s", rest);
  for (t = strtok_r(buf, " ", &save); t; t = strtok_r(NULL, " ", &save)) if (q->port >= 0 && q->port < PORTS && !strcmp(t, ports[q->port])) q->found = 1;
}
static int port_supported(int port) { PortQuery q = { port, 0 }; config_each("nmeaport", port_line, &q); return q.found; }

void *CSharp_IBrasatecNmeaOutputProxy_listSupportedNmeaDevicePort(void *self) {
  void *v = obj_new("NmeaDevicePortVector");
  int p;
  (void)self;
  for (p = 0; p < PORTS; p++) if (port_supported(p)) vec_add_int(v, p);
  return v;
}

unsigned int CSharp_IBrasatecNmeaOutputProxy_isSupported(void *self, int port) { (void)self; return port_supported(port); }

static void copy_settings(void *to, void *from) {
  char name[32];
  int i;
  set_int(to, "DevicePort", get_int(from, "DevicePort"));
  set_int(to, "Baudrate", get_int(from, "Baudrate"));
  set_int(to, "Parity", get_int(from, "Parity"));
  for (i = 0; i < SENTENCES; i++) { snprintf(name, sizeof name, "%sOutputRate", sentences[i]); set_int(to, name, get_int(from, name)); }
}

/* Settings of the port as the receiver has them (all off, 9600 baud at first). */
void *CSharp_IBrasatecNmeaOutputProxy_createNmeaOutputSettings(void *self, int port) {
  char name[32];
  void *stored;
  Obj *s;
  if (!port_supported(port)) { stub_throw(MODULE, "The receiver has no such NMEA port"); return NULL; }
  s = obj_new(port == NmeaDevicePortProxy_Nmea_SerialOne || port == NmeaDevicePortProxy_Nmea_SerialTwo ? "INmeaSerialOutputSettingsProxy" : "INmeaOutputSettingsProxy");
  snprintf(name, sizeof name, "Port%d", port);
  stored = get_ptr(self, name);
  if (stored) copy_settings(s, stored);
  else { set_int(s, "Baudrate", 9600); set_int(s, "Parity", ParityProxy_None); }
  set_int(s, "DevicePort", port);
  return s;
}

typedef struct Nmea { void *feature; int ticks[SENTENCES], running; pthread_t thread; } Nmea;

static void nmea_send(void *feature, char *buf, size_t n) {
  unsigned char sum = 0;
  char *p;
  Obj *update = obj_new("NmeaOutputProxy");
  for (p = buf + 1; *p; p++) sum ^= (unsigned char)*p;
  snprintf(buf + strlen(buf), n - strlen(buf), "*%02X", sum);
  set_str(update, "Output", buf);
  notify(feature, "NmeaOutputListener", update);
}

static void angle(char *out, size_t n, double v, int degree_digits) {
  double a = fabs(v);
  int d = (int)a;
  snprintf(out, n, "%0*d%08.5f,%c", degree_digits, d, (a - d) * 60, degree_digits == 2 ? (v < 0 ? 'S' : 'N') : (v < 0 ? 'W' : 'E'));
}

static int fix_quality(const char *solution, int floating) {
  if (!strcmp(solution, "rtkfixed")) return floating ? 5 : 4;
  if (!strcmp(solution, "rtkfloat") || !strcmp(solution, "rtx")) return 5;
  if (!strcmp(solution, "sbas") || !strcmp(solution, "differential")) return 2;
  return 1;
}

/* One sentence of the epoch at receiver tick k. */
static void nmea_sentence(void *feature, int s, long k, int floating) {
  int n = scenario.nepochs, i = (int)(k / 20) % n;
  const Epoch *e = &scenario.epochs[i], *next = &scenario.epochs[(i + 1) % n];
  double t = scenario.epochs[0].gps + k * 0.05, sec;
  time_t utc = (time_t)(t + 315964800 - 18);
  struct tm tm;
  char hms[16], lat[24], lon[24], buf[200];
  double dn = (next->lat - e->lat) * M_PI / 180 * 6371000, de = (next->lon - e->lon) * M_PI / 180 * 6371000 * cos(e->lat * M_PI / 180);
  double knots = sqrt(dn * dn + de * de) * 3600 / 1852, course = fmod(atan2(de, dn) * 180 / M_PI + 360, 360);
  char mode = fix_quality(e->solution, 0) > 1 ? 'D' : 'A';
  gmtime_r(&utc, &tm);
  sec = tm.tm_sec + (t - floor(t));
  snprintf(hms, sizeof hms, "%02d%02d%05.2f", tm.tm_hour, tm.tm_min, sec);
  angle(lat, sizeof lat, e->lat, 2);
  angle(lon, sizeof lon, e->lon, 3);
  if (s == 0) snprintf(buf, sizeof buf, "$GPGGA,%s,%s,%s,%d,%02d,%.1f,%.3f,M,0.000,M,,", hms, lat, lon, fix_quality(e->solution, floating), e->sats, e->hdop, e->h);
  else if (s == 1) snprintf(buf, sizeof buf, "$GPGST,%s,%.3f,%.3f,%.3f,0.0,%.3f,%.3f,%.3f", hms, e->hprec, e->hprec, e->hprec, e->hprec / M_SQRT2, e->hprec / M_SQRT2, e->vprec);
  else if (s == 3) snprintf(buf, sizeof buf, "$GPRMC,%s,A,%s,%s,%.3f,%.1f,%02d%02d%02d,,,%c", hms, lat, lon, knots, course, tm.tm_mday, tm.tm_mon + 1, tm.tm_year % 100, mode);
  else if (s == 5) snprintf(buf, sizeof buf, "$GPVTG,%.1f,T,,M,%.3f,N,%.3f,K,%c", course, knots, knots * 1.852, mode);
  else if (s == 6) snprintf(buf, sizeof buf, "$GPZDA,%s,%02d,%02d,%04d,00,00", hms, tm.tm_mday, tm.tm_mon + 1, tm.tm_year + 1900);
  else if (s == 7) snprintf(buf, sizeof buf, "$GPGLL,%s,%s,%s,A,%c", lat, lon, hms, mode);
  else return;
  nmea_send(feature, buf, sizeof buf);
}

/* The controller port's output: one receiver tick of 50 ms every 10 ms. */
static void *nmea_loop(void *arg) {
  Nmea *m = (Nmea *)arg;
  long k = 0, float_until = -1;
  long long resets = get_int(m->feature, "RtkResets");
  int s;
  for (; m->running && scenario.nepochs > 0; k++) {
    if (get_int(m->feature, "RtkResets") != resets) { resets = get_int(m->feature, "RtkResets"); float_until = k + 60; }
    for (s = 0; s < SENTENCES; s++) if (m->ticks[s] && k % m->ticks[s] == 0) nmea_sentence(m->feature, s, k, k < float_until);
    usleep(10 * 1000);
  }
  return NULL;
}

static void nmea_stop(void *feature) {
  Nmea *m = (Nmea *)get_ptr(feature, "NmeaStream");
  if (!m) return;
  m->running = 0;
  pthread_join(m->thread, NULL);
  set_ptr(feature, "NmeaStream", NULL);
  free(m);
}

static const int bauds[] = { 4800, 9600, 19200, 38400, 57600, 115200 };

void CSharp_IBrasatecNmeaOutputProxy_configureNmeaOutput(void *self, void *settings) {
  int port = (int)get_int(settings, "DevicePort"), i, on = 0, ok = 0, rate;
  char name[32], msg[128];
  Nmea *m;
  if (scenario_load() != 0) { stub_throw(MODULE, scenario.error); return; }
  if (!port_supported(port)) { stub_throw(MODULE, "The receiver has no such NMEA port"); return; }
  if (port == NmeaDevicePortProxy_Nmea_SerialOne || port == NmeaDevicePortProxy_Nmea_SerialTwo) {
    for (i = 0; i < 6; i++) ok |= bauds[i] == get_int(settings, "Baudrate");
    if (!ok) { snprintf(msg, sizeof msg, "%lld baud is not a rate of the serial port", get_int(settings, "Baudrate")); stub_throw(MODULE, msg); return; }
  }
  for (i = 0; i < SENTENCES; i++) {
    snprintf(name, sizeof name, "%sOutputRate", sentences[i]);
    rate = (int)get_int(settings, name);
    if (rate != OutputRateProxy_OutputRate_Off && !sentence_out[i]) { snprintf(msg, sizeof msg, "The receiver does not output %s", sentences[i]); stub_throw(MODULE, msg); return; }
    on |= rate != OutputRateProxy_OutputRate_Off;
  }
  snprintf(name, sizeof name, "Port%d", port);
  if (!get_ptr(self, name)) set_ptr(self, name, obj_new("INmeaOutputSettingsProxy"));
  copy_settings(get_ptr(self, name), settings);
  if (port != NmeaDevicePortProxy_Nmea_Controller) return;
  nmea_stop(self);
  if (!on) return;
  m = (Nmea *)calloc(1, sizeof(Nmea));
  m->feature = self;
  m->running = 1;
  for (i = 0; i < SENTENCES; i++) {
    snprintf(name, sizeof name, "%sOutputRate", sentences[i]);
    rate = (int)get_int(settings, name);
    m->ticks[i] = rate > 0 && rate < (int)(sizeof rate_ticks / sizeof rate_ticks[0]) ? rate_ticks[rate] : 0;
  }
  set_ptr(self, "NmeaStream", m);
  pthread_create(&m->thread, NULL, nmea_loop, m);
}
