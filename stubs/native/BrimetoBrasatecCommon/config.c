/* Stand-in for the configuration features of the driver library's Common module (BrimetoBrasatecCommon):
 * the receiver's radio seen through the Beta radio configuration, its subscriptions and its correction
 * values. Reads its own scenario lines (scenario.h), the same as the Gnss module's config.c:
 *   radio <protocol> <powers W,..|-> <speeds,..|-> <sensitivities|->
 *   subscription <type> <yyyy-mm-dd>
 *   imualign <yaw> <pitch> <roll>          (IMU centering alignment error, degrees)
 * The radio in use is kept on the sensor by either module. */
#include "swigstub.h"
#include <math.h>
#include <time.h>
#include <ctype.h>
#include <unistd.h>
#include "swigenums.h"
#include "scenario.h"

#define MODULE 0 /* BrimetoBrasatecCommonPINVOKE */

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

/* ---- radio (Beta): the protocols the Beta enumeration knows; TrimComm900 is Gnss only ---- */

static const char *protocols[] = { "trimtalk450s", "trimmark3", "trimmark2", "tt450shw", "transparent", "transparentfst", "satel" };
static const char *protocol_tags[] = { "IRadioConfigurationTrimTalk450SProxy", "IRadioConfigurationTrimMark3Proxy", "IRadioConfigurationTrimMark2Proxy",
                                       "IRadioConfigurationTT450S_HWProxy", "IRadioConfigurationTransparentProxy", "IRadioConfigurationTransparentFSTProxy",
                                       "IRadioConfigurationSatelProxy" };
#define PROTOCOLS 7

typedef struct Radio { int protocol, found, npowers; double powers[8]; } Radio;

static void radio_line(const char *rest, void *ctx) {
  Radio *r = (Radio *)ctx;
  char name[32], powers[128], *t, *save;
  if (r->found || sscanf(rest, "%31s %127s", name, powers) != 2 || strcmp(name, protocols[r->protocol])) return;
  r->found = 1;
  for (t = strtok_r(powers, ",", &save); t && r->npowers < 8; t = strtok_r(NULL, ",", &save)) if (strcmp(t, "-")) r->powers[r->npowers++] = atof(t);
}

static Radio radio_of(int protocol) {
  Radio r;
  memset(&r, 0, sizeof r);
  r.protocol = protocol;
  if (protocol >= 0 && protocol < PROTOCOLS) config_each("radio", radio_line, &r);
  return r;
}

void *CSharp_IBrasatecRadioConfigurationBetaProxy_listSupportedRadioProtocols(void *self) {
  void *v = obj_new("RadioProtocolTypeVector");
  int p;
  (void)self;
  for (p = 0; p < PROTOCOLS; p++) if (radio_of(p).found) vec_add_int(v, p);
  return v;
}

static void *radio_configuration(void *sensor, int protocol, double power) {
  Obj *c = obj_new(protocol_tags[protocol]);
  c->owner = (Obj *)sensor;
  set_int(c, "RadioProtocol", protocol);
  set_dbl(c, "OutputPower", power);
  return c;
}

void *CSharp_IBrasatecRadioConfigurationBetaProxy_createRadioConfiguration(void *self, int protocol) {
  Radio r = radio_of(protocol);
  if (!r.found) { stub_throw(MODULE, "The receiver has no radio of this protocol"); return NULL; }
  return radio_configuration(sensor_of(self), protocol, r.npowers ? r.powers[0] : 0);
}

/* The radio in use (set through either module), else the first radio of the scenario. */
void *CSharp_IBrasatecRadioConfigurationBetaProxy_getRadioConfiguration(void *self) {
  void *sensor = sensor_of(self);
  int p;
  if (get_int(sensor, "RadioSet")) {
    p = (int)get_int(sensor, "RadioProtocol");
    if (p >= PROTOCOLS) { stub_throw(MODULE, "The radio in use has no Beta configuration"); return NULL; }
    return radio_configuration(sensor, p, get_dbl(sensor, "RadioOutputPower"));
  }
  for (p = 0; p < PROTOCOLS && !radio_of(p).found; p++) ;
  return CSharp_IBrasatecRadioConfigurationBetaProxy_createRadioConfiguration(self, p);
}

void CSharp_IBrasatecRadioConfigurationBetaProxy_setRadioConfiguration(void *self, void *configuration) {
  int protocol = (int)get_int(configuration, "RadioProtocol"), i, ok;
  double power = get_dbl(configuration, "OutputPower");
  void *sensor = sensor_of(self);
  Radio r = radio_of(protocol);
  char msg[160];
  if (!r.found) { stub_throw(MODULE, "The receiver has no radio of this protocol"); return; }
  for (i = 0, ok = !r.npowers; i < r.npowers; i++) ok |= fabs(r.powers[i] - power) < 1e-9;
  if (!ok) { snprintf(msg, sizeof msg, "Output power %g W is not supported by the %s radio", power, protocols[protocol]); stub_throw(MODULE, msg); return; }
  if (get_int(sensor, "RadioProtocol") != protocol) {
    /* Another radio: its other settings start from what the radio has at first (-1). */
    set_int(sensor, "RadioSpeed", -1);
    set_int(sensor, "RadioSensitivity", -1);
    set_int(sensor, "RadioScramblerOn", 0);
    set_int(sensor, "RadioErrorCorrectionOn", 1);
  }
  set_int(sensor, "RadioProtocol", protocol);
  set_dbl(sensor, "RadioOutputPower", power);
  set_int(sensor, "RadioSet", 1);
}

void *CSharp_IRadioConfigurationBetaProxy_getOutputPower(void *c) { return obj_of(c) && radio_of((int)get_int(c, "RadioProtocol")).npowers ? c : NULL; }

void *CSharp_IRadioConfigurationOutputPowerProxy_listSupportedOutputPowerModes(void *c) {
  Radio r = radio_of(obj_of(c) ? (int)get_int(c, "RadioProtocol") : -1);
  void *v = obj_new("DoubleVector");
  int i;
  for (i = 0; i < r.npowers; i++) vec_add_dbl(v, r.powers[i]);
  return v;
}

unsigned int CSharp_IRadioConfigurationOutputPowerProxy_isOutputPowerSupported(void *c, double power) {
  Radio r = radio_of(obj_of(c) ? (int)get_int(c, "RadioProtocol") : -1);
  int i;
  for (i = 0; i < r.npowers; i++) if (fabs(r.powers[i] - power) < 1e-9) return 1;
  return 0;
}

/* ---- subscriptions: the scenario's, as of the receiver's clock ---- */

static const char *subscriptions[] = { "rtx", "rtxfast", "fieldpointrtx", "rangepointrtx", "viewpointrtx", "xfill", "ppp", "instrument" };
#define SUBSCRIPTIONS 8

/* The receiver's clock: the GPS time of the first scenario epoch, as Unix seconds (18 leap seconds). */
static long long receiver_now(void) {
  scenario_load();
  return scenario.nepochs ? (long long)scenario.epochs[0].gps + 315964800LL - 18 : 0;
}

typedef struct SubQuery { int type; long long expiry; } SubQuery;

static void subscription_line(const char *rest, void *ctx) {
  SubQuery *q = (SubQuery *)ctx;
  char name[32];
  struct tm tm;
  memset(&tm, 0, sizeof tm);
  if (sscanf(rest, "%31s %d-%d-%d", name, &tm.tm_year, &tm.tm_mon, &tm.tm_mday) != 4 || strcmp(name, subscriptions[q->type])) return;
  tm.tm_year -= 1900; tm.tm_mon -= 1;
  if (timegm(&tm) > q->expiry) q->expiry = timegm(&tm);
}

static long long subscription_expiry(void *sensor, int type) {
  SubQuery q = { type, 0 };
  (void)sensor;
  config_each("subscription", subscription_line, &q);
  return q.expiry;
}

/* The subscriptions running at the receiver's time. */
void *CSharp_IBrasatecSubscriptionsProxy_listSubscriptions(void *self) {
  void *v = obj_new("SubscriptionTypeVector");
  int i;
  for (i = 0; i < SUBSCRIPTIONS; i++) if (subscription_expiry(sensor_of(self), i) > receiver_now()) vec_add_int(v, i);
  return v;
}

long long CSharp_IBrasatecSubscriptionsProxy_getExpiryDate(void *self, int type) {
  long long expiry = type >= 0 && type < SUBSCRIPTIONS ? subscription_expiry(sensor_of(self), type) : 0;
  char msg[96];
  if (!expiry) {
    snprintf(msg, sizeof msg, "The receiver has no %s subscription", type >= 0 && type < SUBSCRIPTIONS ? subscriptions[type] : "such");
    stub_throw(MODULE, msg);
  }
  return expiry;
}

/* ---- correction values: the IMU centering alignment error when the scenario's receiver has an IMU ---- */

typedef struct Align { int found; double yaw, pitch, roll; } Align;
static void align_line(const char *rest, void *ctx) {
  Align *a = (Align *)ctx;
  if (!a->found) a->found = sscanf(rest, "%lf %lf %lf", &a->yaw, &a->pitch, &a->roll) == 3;
}

unsigned int CSharp_IBrasatecCorrectionValuesProxy_isSupported(void *self, int type) {
  Align a = { 0 };
  (void)self;
  config_each("imualign", align_line, &a);
  return type == CorrectionValueTypeProxy_CorrectionValueType_ImuCenteringAlignmentError && a.found;
}

void *CSharp_IBrasatecCorrectionValuesProxy_getError(void *self, int type) {
  Align a = { 0 };
  Obj *e;
  (void)self;
  config_each("imualign", align_line, &a);
  if (type != CorrectionValueTypeProxy_CorrectionValueType_ImuCenteringAlignmentError || !a.found) return NULL;
  e = obj_new("IImuCenteringAlignmentErrorProxy");
  set_dbl(e, "Yaw", a.yaw);
  set_dbl(e, "Pitch", a.pitch);
  set_dbl(e, "Roll", a.roll);
  return e;
}
