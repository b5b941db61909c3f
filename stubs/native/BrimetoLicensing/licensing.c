/*
 * Stand-in for the native licensing library (libBrimetoLicensing.so) behind 010's BrimetoLicensingPINVOKE (SWIG
 * module BrimetoLicensing). It plays the licence server, which ALWAYS refuses: every login, licence, licence group,
 * token, JWE, download and on-line V1 request raises the SWIG application exception
 * "licensing_LicenseException:<tracking id>:<reason>", which the wrappers (ProxyObjectHolder) turn into
 * Brimeto.Licensing.V2.LicenseException, and returns no object. The reason is made from the request.
 * Local parts work: the licensing object keeps its storage place, serial number, endpoint and device name, gives the
 * serial number (status LICENSEFILE_NOTFOUND when none was given) and the device header; messages, message vectors
 * and string vectors hold what they were made with. No user, licence group, licence or feature object is ever handed
 * out, so their accessors have no entry point here.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef void (*exception_cb)(const char *);
typedef void (*exception_arg_cb)(const char *, const char *);
typedef char *(*string_cb)(const char *);
static exception_cb application_exception;
static exception_arg_cb argument_exception, argument_null_exception;
static string_cb make_string;

void SWIGRegisterExceptionCallbacks_BrimetoLicensing(exception_cb application) { application_exception = application; }
void SWIGRegisterExceptionArgumentCallbacks_BrimetoLicensing(exception_arg_cb argument, exception_arg_cb argument_null)
{
  argument_exception = argument;
  argument_null_exception = argument_null;
}
void SWIGRegisterStringCallback_BrimetoLicensing(string_cb cb) { make_string = cb; }

/* A string handed to C#: made by its own callback, so the marshaller may free it. */
static char *managed(const char *s) { return s == NULL ? NULL : make_string != NULL ? make_string(s) : strdup(s); }
static char *copy(const char *s) { return strdup(s != NULL ? s : ""); }

static int tracking;

/* The licence server's answer to every request: a refusal with a tracking id and the reason. */
static void refuse(const char *request, const char *subject, const char *reason)
{
  char msg[1024];
  snprintf(msg, sizeof msg, "licensing_LicenseException:LS-%06d:%s refused for '%s': %s", ++tracking, request,
           subject != NULL ? subject : "", reason);
  if (application_exception != NULL)
    application_exception(msg);
}

/* ---------- base64 (the wrappers send and read some texts base64 encoded) ---------- */
static const char B64[] = "ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz0123456789+/";

static char *base64_encode(const char *s)
{
  size_t n = strlen(s), j = 0;
  char *out = malloc(4 * ((n + 2) / 3) + 1);
  for (size_t i = 0; i < n; i += 3)
  {
    unsigned v = (unsigned char)s[i] << 16 | (i + 1 < n ? (unsigned char)s[i + 1] << 8 : 0) | (i + 2 < n ? (unsigned char)s[i + 2] : 0);
    out[j++] = B64[v >> 18 & 63];
    out[j++] = B64[v >> 12 & 63];
    out[j++] = i + 1 < n ? B64[v >> 6 & 63] : '=';
    out[j++] = i + 2 < n ? B64[v & 63] : '=';
  }
  out[j] = 0;
  return out;
}

static char *base64_decode(const char *s)
{
  size_t n = strlen(s), j = 0;
  char *out = malloc(n + 1);
  unsigned v = 0;
  int bits = 0;
  for (size_t i = 0; i < n && s[i] != '='; i++)
  {
    const char *p = strchr(B64, s[i]);
    if (p == NULL || *p == 0)
      continue;
    v = v << 6 | (unsigned)(p - B64);
    if ((bits += 6) >= 8)
      out[j++] = (char)(v >> (bits -= 8) & 255);
  }
  out[j] = 0;
  return out;
}

/* ---------- string vector ---------- */
typedef struct { unsigned count; char **items; } StringVector;

static StringVector *string_vector(const StringVector *from, int encode)
{
  StringVector *v = calloc(1, sizeof *v);
  if (from != NULL && from->count > 0)
  {
    v->count = from->count;
    v->items = calloc(from->count, sizeof(char *));
    for (unsigned i = 0; i < from->count; i++)
      v->items[i] = encode ? base64_encode(from->items[i]) : copy(from->items[i]);
  }
  return v;
}

void CSharp_delete_StringVector(StringVector *v)
{
  for (unsigned i = 0; v != NULL && i < v->count; i++)
    free(v->items[i]);
  if (v != NULL)
    free(v->items);
  free(v);
}
unsigned CSharp_StringVector_size(StringVector *v) { return v != NULL ? v->count : 0; }
char *CSharp_StringVector_getitem(StringVector *v, int i)
{
  if (v == NULL || i < 0 || (unsigned)i >= v->count)
  {
    if (argument_exception != NULL)
      argument_exception("index out of range", "index");
    return NULL;
  }
  return managed(v->items[i]);
}

/* ---------- messages ---------- */
typedef struct { int status; char *text[5]; StringVector *params; } Message; /* source, error, detail, name, id */
enum { SOURCE, ERROR, DETAIL, NAME, ID };

Message *CSharp_new_MessageProxy(int status, const char *source, const char *error, const char *detail, const char *name,
                                 const char *id, StringVector *params)
{
  Message *m = calloc(1, sizeof *m);
  const char *t[5] = { source, error, detail, name, id };
  m->status = status;
  for (int i = 0; i < 5; i++)
    m->text[i] = copy(t[i]);
  m->params = string_vector(params, 0);
  return m;
}

void CSharp_delete_MessageProxy(Message *m)
{
  if (m == NULL)
    return;
  for (int i = 0; i < 5; i++)
    free(m->text[i]);
  CSharp_delete_StringVector(m->params);
  free(m);
}

static char *text(Message *m, int i, int encode)
{
  if (!encode)
    return managed(m->text[i]);
  char *b = base64_encode(m->text[i]), *r = managed(b);
  free(b);
  return r;
}

int CSharp_MessageProxy_getStatus(Message *m) { return m->status; }
char *CSharp_MessageProxy_getSource(Message *m) { return text(m, SOURCE, 0); }
char *CSharp_MessageProxy_getSourceBase64Encoded(Message *m) { return text(m, SOURCE, 1); }
char *CSharp_MessageProxy_getError(Message *m) { return text(m, ERROR, 0); }
char *CSharp_MessageProxy_getErrorBase64Encoded(Message *m) { return text(m, ERROR, 1); }
char *CSharp_MessageProxy_getDetail(Message *m) { return text(m, DETAIL, 0); }
char *CSharp_MessageProxy_getDetailBase64Encoded(Message *m) { return text(m, DETAIL, 1); }
char *CSharp_MessageProxy_getName(Message *m) { return text(m, NAME, 0); }
char *CSharp_MessageProxy_getNameBase64Encoded(Message *m) { return text(m, NAME, 1); }
char *CSharp_MessageProxy_getId(Message *m) { return text(m, ID, 0); }
char *CSharp_MessageProxy_getIdBase64Encoded(Message *m) { return text(m, ID, 1); }
StringVector *CSharp_MessageProxy_getTranslationParameters(Message *m) { return string_vector(m->params, 0); }
StringVector *CSharp_MessageProxy_getTranslationParametersBase64Encoded(Message *m) { return string_vector(m->params, 1); }

typedef struct { unsigned count; Message **items; } MessageVector;
MessageVector *CSharp_new_MessageVector(void) { return calloc(1, sizeof(MessageVector)); }
void CSharp_delete_MessageVector(MessageVector *v)
{
  for (unsigned i = 0; v != NULL && i < v->count; i++)
    CSharp_delete_MessageProxy(v->items[i]);
  if (v != NULL)
    free(v->items);
  free(v);
}
unsigned CSharp_MessageVector_size(MessageVector *v) { return v != NULL ? v->count : 0; }
Message *CSharp_MessageVector_getitem(MessageVector *v, int i)
{
  if (v == NULL || i < 0 || (unsigned)i >= v->count)
  {
    if (argument_exception != NULL)
      argument_exception("index out of range", "index");
    return NULL;
  }
  return v->items[i];
}

/* ---------- serial info ---------- */
typedef struct { unsigned status; char *serial; } SerialInfo;
#define S_OK 0u
#define E_LICENSEFILE_NOTFOUND 0x80040201u

void CSharp_delete_SerialInfoProxy(SerialInfo *s)
{
  if (s != NULL)
    free(s->serial);
  free(s);
}
unsigned CSharp_SerialInfoProxy_getStatus(SerialInfo *s) { return s->status; }
char *CSharp_SerialInfoProxy_getSerial(SerialInfo *s) { return managed(s->serial); }

/* ---------- licensing ---------- */
typedef struct { char *storage, *serial, *instrumentSerial, *friendlyName, *saveLocation; int endpoint; } Licensing;

static void set(char **field, const char *value)
{
  free(*field);
  *field = copy(value);
}

Licensing *CSharp_LicensingFactoryProxy_createV2Licensing__SWIG_1(const char *storage, const char *serial)
{
  Licensing *l = calloc(1, sizeof *l);
  set(&l->storage, storage);
  set(&l->serial, serial);
  set(&l->instrumentSerial, "");
  set(&l->friendlyName, "");
  set(&l->saveLocation, storage);
  l->endpoint = 0x50524F44; /* Production */
  return l;
}
Licensing *CSharp_LicensingFactoryProxy_createV2Licensing__SWIG_0(void) { return CSharp_LicensingFactoryProxy_createV2Licensing__SWIG_1("", ""); }

void CSharp_delete_ILicensingProxy(Licensing *l)
{
  if (l == NULL)
    return;
  free(l->storage);
  free(l->serial);
  free(l->instrumentSerial);
  free(l->friendlyName);
  free(l->saveLocation);
  free(l);
}

int CSharp_LicensingFactoryProxy_getPlatformID(void) { return 5; /* PF_Linux */ }
char *CSharp_LicensingFactoryProxy_getVersion(void) { return managed("licence server stand-in 1.0"); }
/* No V1 library, licence file or serial number comes with this library. */
char *CSharp_LicensingFactoryProxy_getV1LicenseDllFilePath(void) { return managed(""); }
char *CSharp_LicensingFactoryProxy_getV1LicenseFilePath(void) { return managed(""); }
char *CSharp_LicensingFactoryProxy_getV1SerialNumber(void) { return managed(""); }

void CSharp_ILicensingProxy_selectEndpoint(Licensing *l, int endpoint) { l->endpoint = endpoint; }
void CSharp_ILicensingProxy_setDeviceFriendlyName(Licensing *l, const char *name) { set(&l->friendlyName, name); }
void CSharp_ILicensingProxy_setDeviceFriendlyNameBase64(Licensing *l, const char *name)
{
  char *d = base64_decode(name != NULL ? name : "");
  set(&l->friendlyName, d);
  free(d);
}
void CSharp_ILicensingProxy_setInstrumentSerialNumber(Licensing *l, const char *s) { set(&l->instrumentSerial, s); }
void CSharp_ILicensingProxy_setSerialNumberBasedSaveLocation(Licensing *l, const char *s) { set(&l->saveLocation, s); }

SerialInfo *CSharp_ILicensingProxy_getSerialNumber(Licensing *l)
{
  SerialInfo *s = calloc(1, sizeof *s);
  const char *serial = *l->instrumentSerial ? l->instrumentSerial : l->serial;
  s->serial = copy(serial);
  s->status = *serial ? S_OK : E_LICENSEFILE_NOTFOUND;
  return s;
}

static char *device_header(Licensing *l)
{
  char h[1024];
  snprintf(h, sizeof h, "{\"serialNumber\":\"%s\",\"deviceName\":\"%s\",\"platform\":\"Linux\"}",
           *l->instrumentSerial ? l->instrumentSerial : l->serial, l->friendlyName);
  return strdup(h);
}
char *CSharp_ILicensingProxy_getDeviceHeader(Licensing *l)
{
  char *h = device_header(l), *r = managed(h);
  free(h);
  return r;
}
char *CSharp_ILicensingProxy_getDeviceHeaderBase64(Licensing *l)
{
  char *h = device_header(l), *b = base64_encode(h), *r = managed(b);
  free(h);
  free(b);
  return r;
}

/* The licence store knows no application. */
unsigned CSharp_ILicensingProxy_isAppKnown(Licensing *l, const char *package) { return 0; }

/* ---------- requests to the licence server: all refused ---------- */
void *CSharp_ILicensingProxy_login__SWIG_0(Licensing *l, const char *user, const char *password)
{
  refuse("login", user, "unknown user or wrong password");
  return NULL;
}
void *CSharp_ILicensingProxy_login__SWIG_1(Licensing *l, const char *tid)
{
  refuse("login", tid, "no signed-in user with this id");
  return NULL;
}
void *CSharp_ILicensingProxy_login__SWIG_2(Licensing *l, const char *access, const char *refresh, const char *id)
{
  refuse("login with tokens", id, "tokens not accepted");
  return NULL;
}
void CSharp_ILicensingProxy_downloadLicense(Licensing *l, void *user, const char *app) { refuse("licence download", app, "no licence for this application"); }
void CSharp_ILicensingProxy_downloadRefresh(Licensing *l, void *user) { refuse("token refresh", "", "no session"); }
void *CSharp_ILicensingProxy_getLicenseGroup__SWIG_0(Licensing *l, void *user, const char *app)
{
  refuse("licence group", app, "no licence for this application");
  return NULL;
}
void *CSharp_ILicensingProxy_getLicenseGroup__SWIG_1(Licensing *l, const char *tid, const char *app)
{
  refuse("licence group", app, "no licence for this application");
  return NULL;
}
long long CSharp_ILicensingProxy_getLastModified__SWIG_0(Licensing *l, void *user, const char *app)
{
  refuse("licence date", app, "no licence for this application");
  return 0;
}
long long CSharp_ILicensingProxy_getLastModified__SWIG_1(Licensing *l, const char *tid, const char *app)
{
  refuse("licence date", app, "no licence for this application");
  return 0;
}
void CSharp_ILicensingProxy_logout__SWIG_0(Licensing *l, void *user) { refuse("logout", "", "no session"); }
void CSharp_ILicensingProxy_logout__SWIG_1(Licensing *l, void *user, const char *app) { refuse("logout", app, "no session"); }
void CSharp_ILicensingProxy_forceLocalLogout(Licensing *l, void *user) { refuse("local logout", "", "no session"); }
void CSharp_ILicensingProxy_setUserTokens(Licensing *l, void *user, const char *access, const char *refresh) { refuse("token update", "", "no session"); }
char *CSharp_ILicensingProxy_getJWE__SWIG_0(Licensing *l, void *user, const char *app)
{
  refuse("licence token (JWE)", app, "no licence for this application");
  return NULL;
}
char *CSharp_ILicensingProxy_getJWE__SWIG_1(Licensing *l, const char *tid, const char *app)
{
  refuse("licence token (JWE)", app, "no licence for this application");
  return NULL;
}
void CSharp_ILicensingProxy_downloadSerialNumberBasedLicense__SWIG_0(Licensing *l, const char *access, const char *app)
{
  refuse("serial number licence download", app, "no licence for this device");
}
void CSharp_ILicensingProxy_downloadSerialNumberBasedLicense__SWIG_1(Licensing *l, const char *access, const char *app, unsigned clean)
{
  refuse("serial number licence download", app, "no licence for this device");
}
void *CSharp_ILicensingProxy_getSerialNumberBasedLicenseGroup(Licensing *l, const char *app)
{
  refuse("serial number licence group", app, "no licence for this device");
  return NULL;
}
char *CSharp_ILicensingProxy_installDeviceLicense(Licensing *l, const char *license)
{
  refuse("device licence installation", l->serial, "licence not signed for this device");
  return NULL;
}

/* On-line V1 licensing (DeviceIdentity.BrimetoLicensingHelper). */
char *CSharp_BrimetoLicensingHelper_downloadLicense(const char *serial)
{
  refuse("V1 licence download", serial, "no licence for this serial number");
  return NULL;
}
unsigned CSharp_BrimetoLicensingHelper_addProductLicense(const char *key, const char *licensee, const char *email, const char *reference)
{
  refuse("product licence", key, "product key not accepted");
  return 0;
}

/* Objects that are never handed out: freeing a null pointer is all their delete can meet. */
void CSharp_delete_IBrimetoUserProxy(void *p) { free(p); }
void CSharp_delete_ILicenseGroupProxy(void *p) { free(p); }
void CSharp_delete_ILicenseInfoPtrVector(void *p) { free(p); }
void CSharp_delete_ILicenseInfoProxy(void *p) { free(p); }
void CSharp_delete_ILicenseFeatureInfoProxy(void *p) { free(p); }
