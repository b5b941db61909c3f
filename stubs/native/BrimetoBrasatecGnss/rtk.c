/* Stand-in for the RTK survey of the RSeries driver library (BrimetoBrasatecGnss): the links and
 * correction data sources the receiver offers come from the scenario's rtk lines (scenario.h); a
 * survey reaches its correction source over TCP itself (NTRIP caster with source table and mount
 * point request, direct IP, the RTX caster the driver names, the hub with its survey monitor),
 * counts the correction bytes, reads the reference station from the RTCM 3 messages 1005/1006 it
 * receives and reports the survey, connection and xFill states that follow from that.
 *   rtk link <link> <source> ...          a link and the correction data sources usable over it
 *   rtk xfill <source> ...                the sources xFill can bridge
 * The RTX caster the driver names is reached where rtxcaster.settings beside the scenario points
 * (<host> <port> <user> <password>; the tests write it for the caster stand-in they start on 127.0.0.1).
 * link: internalinternet, controllerinternet, internalradio, rtxsatellite; source: ntrip, directip,
 * rtxviaip, rtxviasatellite, hub, radiorover. */
#include "swigstub.h"
#include <math.h>
#include <unistd.h>
#include <netdb.h>
#include <sys/socket.h>
#include "swigenums.h"
#include "scenario.h"

#define MODULE 0 /* BrimetoBrasatecGnssPINVOKE */

typedef struct Kind { const char *name; int type; const char *tag; } Kind;
static const Kind links[] = {
  { "internalinternet", LinkParameterTypeProxy_LinkParameterType_InternalInternet, "ILinkParameterInternalInternetSettingsProxy" },
  { "controllerinternet", LinkParameterTypeProxy_LinkParameterType_ControllerInternet, "ILinkParameterControllerInternetSettingsProxy" },
  { "internalradio", LinkParameterTypeProxy_LinkParameterType_InternalRadio, "ILinkParameterInternalRadioSettingsProxy" },
  { "rtxsatellite", LinkParameterTypeProxy_LinkParameterType_RTXSatellite, "ILinkParameterRTXSatelliteSettingsProxy" },
  { NULL, 0, NULL } };
static const Kind sources[] = {
  { "ntrip", CorrectionDataSourceTypeProxy_CorrectionDataSourceType_NTRIP, "ICorrectionDataSourceNTRIPSettingsProxy" },
  { "directip", CorrectionDataSourceTypeProxy_CorrectionDataSourceType_DirectIP, "ICorrectionDataSourceDirectIPSettingsProxy" },
  { "rtxviaip", CorrectionDataSourceTypeProxy_CorrectionDataSourceType_RTXViaIP, "ICorrectionDataSourceRTXViaIpSettingsProxy" },
  { "rtxviasatellite", CorrectionDataSourceTypeProxy_CorrectionDataSourceType_RTXViaSatellite, "ICorrectionDataSourceRTXViaSatelliteSettingsProxy" },
  { "hub", CorrectionDataSourceTypeProxy_CorrectionDataSourceType_BrimetoHub, "ICorrectionDataSourceBrimetoHubSettingsProxy" },
  { "radiorover", CorrectionDataSourceTypeProxy_CorrectionDataSourceType_RadioRover, "ICorrectionDataSourceRadioRoverSettingsProxy" },
  { NULL, 0, NULL } };

static const Kind *kind_named(const Kind *k, const char *name) { for (; k->name; k++) if (!strcmp(k->name, name)) return k; return NULL; }
static const Kind *kind_of(const Kind *k, int type) { for (; k->name; k++) if (k->type == type) return k; return NULL; }

/* ---- what the scenario offers ---- */

typedef struct Offer { const char *keyword; int link; int source; void *vector; int found; } Offer;

/* "link <link> <source>...": the links (offer->link < 0) or the sources of one link; "xfill <source>...". */
static void offer_line(const char *rest, void *ctx) {
  Offer *o = (Offer *)ctx;
  char keyword[32], name[32];
  const char *p = rest;
  int i;
  if (sscanf(p, "%31s%n", keyword, &i) != 1 || strcmp(keyword, o->keyword)) return;
  p += i;
  if (!strcmp(keyword, "link")) {
    const Kind *l;
    if (sscanf(p, "%31s%n", name, &i) != 1 || !(l = kind_named(links, name))) return;
    p += i;
    if (o->link < 0) { if (o->vector) vec_add_int(o->vector, l->type); o->found = 1; return; }
    if (l->type != o->link) return;
    if (o->source < 0) o->found = 1;
  }
  while (sscanf(p, "%31s%n", name, &i) == 1) {
    const Kind *s = kind_named(sources, name);
    p += i;
    if (!s) continue;
    if (o->source >= 0 && s->type == o->source) o->found = 1;
    if (o->source < 0 && o->vector) vec_add_int(o->vector, s->type);
  }
}

static int offered(const char *keyword, int link, int source, void *vector) {
  Offer o = { keyword, link, source, vector, 0 };
  scenario_each("rtk", offer_line, &o);
  return o.found;
}

typedef struct RtxCaster { char host[64], user[64], password[64]; int port; } RtxCaster;
static void rtx_caster(RtxCaster *c) {
  char path[700], *slash;
  FILE *f;
  scenario_path(path, 600);
  slash = strrchr(path, '/');
  strcpy(slash ? slash + 1 : path, "rtxcaster.settings");
  if ((f = fopen(path, "r"))) { if (fscanf(f, "%63s %d %63s %63s", c->host, &c->port, c->user, c->password) < 2) c->port = 0; fclose(f); }
}

void *CSharp_IBrasatecRTKSurveyProxy_listSupportedLinkParameterTypes(void *self) {
  void *v = obj_new("LinkParameterTypeVector");
  (void)self;
  offered("link", -1, -1, v);
  return v;
}

void *CSharp_IBrasatecRTKSurveyProxy_listSupportedCorrectionDataSourceTypes(void *self, int link) {
  void *v = obj_new("CorrectionDataSourceTypeVector");
  (void)self;
  offered("link", link, -1, v);
  return v;
}

void *CSharp_IBrasatecRTKSurveyProxy_listSupportedRTKFeatureTypes(void *self, int source) {
  void *v = obj_new("RTKFeatureTypeVector");
  (void)self;
  if (offered("xfill", -1, source, NULL)) vec_add_int(v, RTKFeatureTypeProxy_RTKFeatureType_XFill);
  return v;
}

void *CSharp_IBrasatecRTKSurveyProxy_createLinkParameter(void *self, int type) {
  const Kind *l = kind_of(links, type);
  Obj *o;
  (void)self;
  if (!l || !offered("link", type, -1, NULL)) { stub_throw(MODULE, "The receiver offers no such link"); return NULL; }
  o = obj_new(l->tag);
  set_int(o, "Type", type);
  return o;
}

/* Sources the receiver can use over some link; those that carry data have their formats. */
void *CSharp_IBrasatecRTKSurveyProxy_createCorrectionDataSource(void *self, int type) {
  const Kind *s = kind_of(sources, type);
  Obj *o;
  int i, found = 0;
  (void)self;
  for (i = 0; links[i].name; i++) found |= offered("link", links[i].type, type, NULL);
  if (!s || !found) { stub_throw(MODULE, "The receiver offers no such correction data source"); return NULL; }
  o = obj_new(s->tag);
  set_int(o, "Type", type);
  if (type == CorrectionDataSourceTypeProxy_CorrectionDataSourceType_NTRIP || type == CorrectionDataSourceTypeProxy_CorrectionDataSourceType_DirectIP ||
      type == CorrectionDataSourceTypeProxy_CorrectionDataSourceType_RadioRover) {
    void *formats = vec_of(o, "SupportedCorrectionDataFormats", "CorrectionDataFormatVector");
    vec_add_int(formats, CorrectionDataFormatProxy_CorrectionDataFormat_RTCM30);
    vec_add_int(formats, CorrectionDataFormatProxy_CorrectionDataFormat_RTCM32);
    vec_add_int(formats, CorrectionDataFormatProxy_CorrectionDataFormat_CMRX);
    set_int(o, "DataFormat", CorrectionDataFormatProxy_CorrectionDataFormat_RTCM32);
  }
  if (type == CorrectionDataSourceTypeProxy_CorrectionDataSourceType_RTXViaIP) {
    void *streams = vec_of(o, "SupportedRTXDataStreams", "RTXDataStreamVector");
    vec_add_int(streams, RTXDataStreamProxy_RTXDataStream_RTXAUTO);
    vec_add_int(streams, RTXDataStreamProxy_RTXDataStream_RTXIP);
    vec_add_int(streams, RTXDataStreamProxy_RTXDataStream_RTXEU);
  }
  return o;
}

/* The sources with data formats are also the advanced correction data sources. */
void *CSharp_ICorrectionDataSourceProxy_getCorrectionDataSourceAdvanced(void *self) {
  return has_field(self, "SupportedCorrectionDataFormats") ? self : downcast(self, "ICorrectionDataSourceAdvancedProxy");
}

void *CSharp_IBrasatecRTKSurveyProxy_createRTKFeature(void *self, int type) {
  Obj *o;
  (void)self;
  if (type != RTKFeatureTypeProxy_RTKFeatureType_XFill) { stub_throw(MODULE, "The receiver offers no such RTK feature"); return NULL; }
  o = obj_new("IRTKFeatureXFillProxy");
  set_int(o, "Type", type);
  return o;
}

void CSharp_SurveySettingsProxy_addRTKFeatures(void *self, void *feature) {
  vec_add_ptr(vec_of(self, "Features", "IRTKFeatureVector"), feature);
}

/* ---- states ---- */

static void survey_state(void *self, int state) {
  Obj *u = obj_new("SurveyStateUpdateProxy");
  set_int(self, "SurveyState", state);
  set_int(u, "SurveyState", state);
  notify(self, "SurveyStateListener", u);
}

static void xfill_state(void *self, int state) {
  Obj *u;
  if (get_int(self, "XFillState") == state) return;
  u = obj_new("XFillStateUpdateProxy");
  set_int(self, "XFillState", state);
  set_int(u, "State", state);
  notify(self, "XFillStateListener", u);
}

static void connection_status(void *source, int status) {
  Obj *u = obj_new("RTKConnectionStatusUpdateProxy");
  set_int(u, "Status", status);
  notify(source, "ConnectionStateListener", u);
}

/* ---- TCP and NTRIP ---- */

static int tcp_open(const char *host, int port) {
  struct addrinfo hints, *res, *a;
  char service[16];
  int fd = -1;
  memset(&hints, 0, sizeof hints);
  hints.ai_family = AF_UNSPEC;
  hints.ai_socktype = SOCK_STREAM;
  snprintf(service, sizeof service, "%d", port);
  if (!host || !*host || getaddrinfo(host, service, &hints, &res) != 0) return -1;
  for (a = res; a && fd < 0; a = a->ai_next) {
    fd = socket(a->ai_family, a->ai_socktype, a->ai_protocol);
    if (fd >= 0 && connect(fd, a->ai_addr, a->ai_addrlen) != 0) { close(fd); fd = -1; }
  }
  freeaddrinfo(res);
  if (fd >= 0) { struct timeval tv = { 5, 0 }; setsockopt(fd, SOL_SOCKET, SO_RCVTIMEO, &tv, sizeof tv); }
  return fd;
}

static void base64(const char *in, char *out) {
  static const char t[] = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";
  size_t n = strlen(in), i;
  for (i = 0; i < n; i += 3) {
    unsigned v = (unsigned char)in[i] << 16 | (i + 1 < n ? (unsigned char)in[i + 1] << 8 : 0) | (i + 2 < n ? (unsigned char)in[i + 2] : 0);
    *out++ = t[v >> 18 & 63]; *out++ = t[v >> 12 & 63];
    *out++ = i + 1 < n ? t[v >> 6 & 63] : '=';
    *out++ = i + 2 < n ? t[v & 63] : '=';
  }
  *out = 0;
}

/* Sends an NTRIP 1.0 request and reads the reply header; returns the socket (status line in
 * status) or -1 when nobody answers. */
static int ntrip_request(const char *host, int port, const char *mount, const char *user, const char *password, char *status, size_t n) {
  char request[600], auth[200], pair[200], line[400];
  int fd = tcp_open(host, port), len = 0;
  char c;
  if (fd < 0) return -1;
  snprintf(pair, sizeof pair, "%s:%s", user ? user : "", password ? password : "");
  base64(pair, auth);
  snprintf(request, sizeof request, "GET /%s HTTP/1.0\r\nUser-Agent: NTRIP RSeriesStandIn/1.0\r\nAuthorization: Basic %s\r\n\r\n", mount ? mount : "", auth);
  send(fd, request, strlen(request), MSG_NOSIGNAL);
  *status = 0;
  /* The header ends at an empty line; a version 1 data reply ("ICY 200 OK") may end at once. */
  while (recv(fd, &c, 1, 0) == 1) {
    if (c == '\n') {
      line[len > 0 && line[len - 1] == '\r' ? len - 1 : len] = 0;
      if (!*status) { snprintf(status, n, "%s", line); if (!strncmp(line, "ICY 200", 7)) { char e[2]; recv(fd, e, 2, 0); break; } }
      else if (len <= 1) break;
      len = 0;
    } else if (len < (int)sizeof line - 1) line[len++] = c;
  }
  return fd;
}

static int status_ok(const char *status) { return strstr(status, " 200") != NULL; }

/* The source table's STR records, offered to the mount point request callback; the answer is the
 * mount point, empty when the request was cancelled. */
static char *request_mount_point(void *source, const char *host, int port, const char *user, const char *password, char *error, size_t en) {
  Obj *cb = obj_of(get_ptr(source, "MountPointRequestCallback"));
  char status[200], buf[4096], *table = NULL, *line, *save, *answer;
  size_t size = 0;
  ssize_t r;
  void *list, *records;
  int fd = ntrip_request(host, port, "", user, password, status, sizeof status);
  if (fd < 0) { snprintf(error, en, "No NTRIP caster answers at %s:%d", host, port); return NULL; }
  if (!status_ok(status)) { snprintf(error, en, "The NTRIP caster refused its source table: %s", status); close(fd); return NULL; }
  while ((r = recv(fd, buf, sizeof buf, 0)) > 0) {
    table = (char *)realloc(table, size + r + 1);
    memcpy(table + size, buf, r);
    size += r;
    table[size] = 0;
    if (strstr(table, "ENDSOURCETABLE")) break;
  }
  close(fd);
  list = obj_new("MountPointListProxy");
  records = get_obj(list, "List", "StringVectorGNSS");
  for (line = table ? strtok_r(table, "\r\n", &save) : NULL; line; line = strtok_r(NULL, "\r\n", &save))
    if (!strncmp(line, "STR;", 4)) vec_add_str(records, line);
  free(table);
  if (!cb || cb->deleted || !cb->cb[0]) return strdup("");
  answer = ((cb_ret_s)cb->cb[0])(cb, list);
  return answer ? answer : strdup("");
}

/* ---- the running survey ---- */

typedef struct Survey {
  void *self, *source;
  int fd, link, xfill, running, linkdown;
  unsigned total;
  char station[16];
  unsigned char buf[2048];
  int nbuf;
  pthread_t thread;
} Survey;

static long long bits(const unsigned char *p, int pos, int len, int sign) {
  long long v = 0;
  int i;
  for (i = 0; i < len; i++) v = v << 1 | (p[(pos + i) / 8] >> (7 - (pos + i) % 8) & 1);
  if (sign && (v >> (len - 1) & 1)) v -= 1LL << len;
  return v;
}

static unsigned crc24q(const unsigned char *p, int n) {
  unsigned crc = 0;
  int i, k;
  for (i = 0; i < n; i++) {
    crc ^= (unsigned)p[i] << 16;
    for (k = 0; k < 8; k++) { crc <<= 1; if (crc & 0x1000000) crc ^= 0x1864CFB; }
  }
  return crc & 0xFFFFFF;
}

/* The reference station of an RTCM 1005/1006 message: ECEF (WGS84) to latitude, longitude, height. */
static void reference_station(Survey *s, const unsigned char *m) {
  const double a = 6378137.0, f = 1 / 298.257223563, e2 = f * (2 - f);
  double x = bits(m, 34, 38, 1) * 1e-4, y = bits(m, 74, 38, 1) * 1e-4, z = bits(m, 114, 38, 1) * 1e-4;
  double p = sqrt(x * x + y * y), lat = atan2(z, p * (1 - e2)), n = a, h = 0;
  int i, type = (int)bits(m, 0, 12, 0);
  char id[16], *name;
  Obj *u, *station, *c;
  for (i = 0; i < 10; i++) {
    n = a / sqrt(1 - e2 * sin(lat) * sin(lat));
    h = p / cos(lat) - n;
    lat = atan2(z, p * (1 - e2 * n / (n + h)));
  }
  snprintf(id, sizeof id, "%d", (int)bits(m, 12, 12, 0));
  if (!strcmp(id, s->station)) return;
  snprintf(s->station, sizeof s->station, "%s", id);
  u = obj_new("ReferenceStationUpdateProxy");
  station = (Obj *)get_obj(u, "ReferenceStation", "ReferenceStationProxy");
  c = (Obj *)get_obj(station, "Coordinates", "CoordinatesProxy");
  set_dbl(c, "Latitude", lat * 180 / M_PI);
  set_dbl(c, "Longitude", atan2(y, x) * 180 / M_PI);
  set_dbl(c, "Height", h);
  set_str(station, "ID", id);
  name = get_str(s->source, has_field(s->source, "RtxMountPoint") ? "RtxMountPoint" : has_field(s->source, "LocalMountPoint") ? "LocalMountPoint" : "MountPoint");
  set_str(station, "Name", name);
  free(name);
  set_dbl(station, "AntennaHeight", type == 1006 ? bits(m, 152, 16, 0) * 1e-4 : 0);
  notify(s->self, "ReferenceStationListener", u);
}

static void rtcm(Survey *s, const unsigned char *data, int n) {
  int i = 0, len;
  if (s->nbuf + n > (int)sizeof s->buf) s->nbuf = 0;
  memcpy(s->buf + s->nbuf, data, n);
  s->nbuf += n;
  while (i + 3 <= s->nbuf) {
    if (s->buf[i] != 0xD3) { i++; continue; }
    len = (s->buf[i + 1] & 3) << 8 | s->buf[i + 2];
    if (i + len + 6 > s->nbuf) break;
    if (crc24q(s->buf + i, len + 3) == ((unsigned)s->buf[i + len + 3] << 16 | s->buf[i + len + 4] << 8 | s->buf[i + len + 5])) {
      int type = (int)bits(s->buf + i + 3, 0, 12, 0);
      if ((type == 1005 || type == 1006) && len >= 19) reference_station(s, s->buf + i + 3);
      i += len + 6;
    } else i++;
  }
  memmove(s->buf, s->buf + i, s->nbuf - i);
  s->nbuf -= i;
}

/* Counts and forwards what the source sends; when it stops before the survey ends, the link is down
 * and xFill carries the survey on. */
static void *correction_loop(void *arg) {
  Survey *s = (Survey *)arg;
  unsigned char data[1024];
  ssize_t r;
  int first = 1;
  while (s->running && (r = recv(s->fd, data, sizeof data, 0)) != 0) {
    Obj *u;
    if (r < 0) continue; /* a quiet source: the read timed out */
    s->total += (unsigned)r;
    u = obj_new("CorrectionDataReceivedUpdateProxy");
    set_int(u, "ReceivedBytes", s->total);
    notify(s->self, "CorrectionDataReceivedListener", u);
    if (first) { first = 0; connection_status(s->source, get_int(s->source, "RunningStatus")); if (s->xfill) xfill_state(s->self, XFillStateProxy_XFillState_Ready); }
    rtcm(s, data, (int)r);
  }
  if (s->running) {
    s->linkdown = 1;
    survey_state(s->self, SurveyStateProxy_SurveyState_LinkDown);
    if (s->xfill && get_int(s->self, "XFillState") == XFillStateProxy_XFillState_Ready) xfill_state(s->self, XFillStateProxy_XFillState_Running);
  }
  return NULL;
}

/* Opens the NTRIP stream of the source; the mount point comes from the callback when none is set. */
static int open_ntrip(void *source, const char *host, int port, const char *user, const char *password, char *mount, size_t n, char *error, size_t en) {
  char status[200];
  int fd;
  if (!*mount) {
    char *chosen;
    connection_status(source, GPRSNtripStartStatusProxy_GPRSNTRIP_GetSourceTable);
    chosen = request_mount_point(source, host, port, user, password, error, en);
    if (!chosen) return -1;
    snprintf(mount, n, "%s", chosen);
    free(chosen);
    if (!*mount) { snprintf(error, en, "No mount point chosen"); return -1; }
    set_str(source, "MountPoint", mount);
  }
  connection_status(source, GPRSNtripStartStatusProxy_GPRSNTRIP_StartNTRIP);
  fd = ntrip_request(host, port, mount, user, password, status, sizeof status);
  if (fd < 0) { snprintf(error, en, "No NTRIP caster answers at %s:%d", host, port); return -1; }
  if (!status_ok(status)) { snprintf(error, en, "The NTRIP caster refused %s: %s", mount, status); close(fd); return -1; }
  set_int(source, "RunningStatus", GPRSNtripStartStatusProxy_GPRSNTRIP_NTRIPRunning);
  return fd;
}

static int open_rtx_ip(void *source, int stream, char *error, size_t en) {
  RtxCaster c;
  char status[200];
  const char *mount = stream == RTXDataStreamProxy_RTXDataStream_RTXEU ? "RTXEU" : stream == RTXDataStreamProxy_RTXDataStream_RTXNA ? "RTXNA" : "RTXIP";
  int fd;
  memset(&c, 0, sizeof c);
  rtx_caster(&c);
  connection_status(source, GPRSNtripStartStatusProxy_GPRSNTRIP_StartRTXViaIP);
  fd = ntrip_request(c.host, c.port, mount, c.user, c.password, status, sizeof status);
  if (fd < 0 || !status_ok(status)) { snprintf(error, en, "The RTX caster gives no %s", mount); if (fd >= 0) close(fd); return -1; }
  set_str(source, "RtxMountPoint", mount);
  set_int(source, "RunningStatus", GPRSNtripStartStatusProxy_GPRSNTRIP_RTXViaIPRunning);
  return fd;
}

/* The hub's survey monitor checks the local NTRIP settings first: a caster that takes them means
 * RTK over NTRIP, one that refuses them RTX over IP, none at all RTX over the satellite. */
static int open_hub(void *source, char *error, size_t en) {
  char *host = get_str(source, "LocalServerAddress"), *user = get_str(source, "LocalUser"), *password = get_str(source, "LocalPassword");
  char mount[128], status[200];
  int port = (int)get_int(source, "LocalServerPort"), fd = -1;
  char *m = get_str(source, "LocalMountPoint");
  snprintf(mount, sizeof mount, "%s", m);
  free(m);
  if (get_int(source, "LocalCorrectionType") == LocalCorrectionTypeProxy_LocalCorrectionType_NTRIP && get_int(source, "UseSurveyMonitor")) {
    fd = ntrip_request(host, port, mount, user, password, status, sizeof status);
    if (fd >= 0 && status_ok(status)) {
      connection_status(source, GPRSNtripStartStatusProxy_GPRSNTRIP_StartNTRIP);
      set_int(source, "RunningStatus", GPRSNtripStartStatusProxy_GPRSNTRIP_NTRIPRunning);
    } else if (fd >= 0) {
      close(fd);
      fd = open_rtx_ip(source, RTXDataStreamProxy_RTXDataStream_RTXAUTO, error, en);
    } else {
      connection_status(source, GPRSNtripStartStatusProxy_GPRSNTRIP_StartRTXViaSatellite);
      connection_status(source, GPRSNtripStartStatusProxy_GPRSNTRIP_RTXViaSatelliteRunning);
      fd = -2;
    }
  } else if (get_int(source, "LocalCorrectionType") == LocalCorrectionTypeProxy_LocalCorrectionType_NTRIP)
    fd = open_ntrip(source, host, port, user, password, mount, sizeof mount, error, en);
  else snprintf(error, en, "The hub has no local correction settings");
  free(host); free(user); free(password);
  return fd;
}

void CSharp_IBrasatecRTKSurveyProxy_startSurvey(void *self, void *settings) {
  void *link = get_ptr(settings, "LinkParameter"), *source = get_ptr(settings, "CorrectionDataSource");
  void *features = vec_of(settings, "Features", "IRTKFeatureVector");
  int type = (int)get_int(source, "Type"), linkType = (int)get_int(link, "Type"), fd = -1, i;
  char error[300] = "", mount[128];
  Survey *s;
  if (get_ptr(self, "Survey")) { stub_throw(MODULE, "A survey is running"); return; }
  if (!offered("link", linkType, type, NULL)) { stub_throw(MODULE, "The correction data source cannot be used over this link"); return; }
  set_int(self, "CancelStart", 0);
  survey_state(self, SurveyStateProxy_SurveyState_Starting);
  connection_status(source, GPRSNtripStartStatusProxy_GPRSNTRIP_Prepare);
  if (type == CorrectionDataSourceTypeProxy_CorrectionDataSourceType_NTRIP) {
    char *host = get_str(source, "ServerAddress"), *user = get_str(source, "User"), *password = get_str(source, "Password"), *m = get_str(source, "MountPoint");
    snprintf(mount, sizeof mount, "%s", m);
    connection_status(source, GPRSNtripStartStatusProxy_GPRSNTRIP_InitNTRIP);
    fd = open_ntrip(source, host, (int)get_int(source, "ServerPort"), user, password, mount, sizeof mount, error, sizeof error);
    free(host); free(user); free(password); free(m);
  } else if (type == CorrectionDataSourceTypeProxy_CorrectionDataSourceType_DirectIP) {
    char *host = get_str(source, "ServerAddress");
    fd = tcp_open(host, (int)get_int(source, "ServerPort"));
    if (fd < 0) snprintf(error, sizeof error, "No correction server answers at %s:%d", host, (int)get_int(source, "ServerPort"));
    set_int(source, "RunningStatus", GPRSNtripStartStatusProxy_GPRSNTRIP_NTRIPRunning);
    free(host);
  } else if (type == CorrectionDataSourceTypeProxy_CorrectionDataSourceType_RTXViaIP) {
    fd = open_rtx_ip(source, (int)get_int(source, "Stream"), error, sizeof error);
  } else if (type == CorrectionDataSourceTypeProxy_CorrectionDataSourceType_BrimetoHub) {
    fd = open_hub(source, error, sizeof error);
  } else fd = -2; /* RTX over the satellite, radio: nothing to open on this side */
  if (fd != -1 && get_int(self, "CancelStart")) {
    if (fd >= 0) close(fd);
    fd = -1;
    snprintf(error, sizeof error, "The survey start was cancelled");
  }
  if (fd == -1) {
    survey_state(self, SurveyStateProxy_SurveyState_NotRunning);
    stub_throw(MODULE, error);
    return;
  }
  s = (Survey *)calloc(1, sizeof(Survey));
  s->self = self; s->source = source; s->fd = fd; s->link = linkType; s->running = 1;
  for (i = 0; i < vec_size(features); i++) s->xfill |= get_int(vec_at(features, i).p, "Type") == RTKFeatureTypeProxy_RTKFeatureType_XFill;
  set_ptr(self, "Survey", s);
  set_ptr(self, "SurveySettings", settings);
  survey_state(self, SurveyStateProxy_SurveyState_Running);
  if (fd >= 0) pthread_create(&s->thread, NULL, correction_loop, s);
}

/* A start still under way (e.g. waiting for the mount point) gives up once its source answers. */
void CSharp_IBrasatecRTKSurveyProxy_cancelStartSurvey(void *self) {
  if (get_int(self, "SurveyState") == SurveyStateProxy_SurveyState_Starting) set_int(self, "CancelStart", 1);
}

void CSharp_IBrasatecRTKSurveyProxy_endSurvey(void *self) {
  Survey *s = (Survey *)get_ptr(self, "Survey");
  if (!s) { stub_throw(MODULE, "No survey is running"); return; }
  survey_state(self, SurveyStateProxy_SurveyState_Ending);
  s->running = 0;
  if (s->fd >= 0) { shutdown(s->fd, SHUT_RDWR); pthread_join(s->thread, NULL); close(s->fd); }
  set_ptr(self, "Survey", NULL);
  free(s);
  xfill_state(self, XFillStateProxy_XFillState_NotReady);
  survey_state(self, SurveyStateProxy_SurveyState_NotRunning);
}

/* Drops the connection of the survey's link; the correction loop reports the link down. */
void CSharp_IBrasatecRTKSurveyProxy_disconnectCorrectionSource(void *self, int link) {
  Survey *s = (Survey *)get_ptr(self, "Survey");
  if (!s || s->link != link) { stub_throw(MODULE, "No correction source is connected over this link"); return; }
  if (s->fd >= 0) shutdown(s->fd, SHUT_RDWR);
}
