/* Stand-in for the data logging and session info of the RSeries driver library (BrimetoBrasatecGnss,
 * IBrasatecDataLogSurveyProxy, ISurveyLogSessionProxy, IBrasatecSessionInfoProxy): the simulated
 * receiver runs the session types of the scenario's logsessiontypes line with the log parameters it
 * was given, writes the scenario's epochs at the log interval into its log file (files.c), tells the
 * session's listeners what it logs, and keeps each ended session in its session list (with the
 * scenario's logsession lines) until the session is deleted with its files. */
#include "swigstub.h"
#include <unistd.h>
#include "swigenums.h"
#include "scenario.h"
#include "files.h"

#define MODULE 0 /* BrimetoBrasatecGnssPINVOKE */

static pthread_mutex_t session_mu = PTHREAD_MUTEX_INITIALIZER;

static const char *type_names[] = { "static", "staticcontroller", "faststatic", "faststaticcontroller", "scheduled", "continue", "check" };
#define TYPES ((int)(sizeof type_names / sizeof type_names[0]))

static void read_types(const char *rest, void *v) {
  char name[32];
  int n, i;
  while (sscanf(rest, "%31s%n", name, &n) == 1) {
    for (i = 0; i < TYPES; i++) if (!strcmp(name, type_names[i])) vec_add_int(v, i);
    rest += n;
  }
}

/* The session types of the scenario, read once. */
void *CSharp_IBrasatecDataLogSurveyProxy_listSupportedSessionTypes(void *self) {
  static void *types;
  void *v = obj_new("SurveyLogSessionTypeVector");
  int i;
  (void)self;
  pthread_mutex_lock(&session_mu);
  if (!types) { types = obj_new("SurveyLogSessionTypeVector"); scenario_each("logsessiontypes", read_types, types); }
  pthread_mutex_unlock(&session_mu);
  for (i = 0; i < vec_size(types); i++) vec_add_int(v, vec_at(types, i).i);
  return v;
}

unsigned int CSharp_IBrasatecDataLogSurveyProxy_isSupported__SWIG_0(void *self, int type) {
  void *v = CSharp_IBrasatecDataLogSurveyProxy_listSupportedSessionTypes(self);
  int i;
  for (i = 0; i < vec_size(v); i++) if (vec_at(v, i).i == type) return 1;
  return 0;
}

/* The parameters each kind of session takes: all take a file, interval and point name; static ones a
 * duration, scheduled ones a start time, fast static ones the times per satellite count. */
static int takes_parameter(int session, int parameter) {
  int fast = session == SurveyLogSessionTypeProxy_SurveyLogSessionType_FastStatic || session == SurveyLogSessionTypeProxy_SurveyLogSessionType_FastStaticOnController;
  switch (parameter) {
  case LogParameterTypeProxy_LogParameterType_LogFile:
  case LogParameterTypeProxy_LogParameterType_LogInterval:
  case LogParameterTypeProxy_LogParameterType_LogPointName: return 1;
  case LogParameterTypeProxy_LogParameterType_LogDuration: return !fast;
  case LogParameterTypeProxy_LogParameterType_LogStartTime: return session == SurveyLogSessionTypeProxy_SurveyLogSessionType_ScheduledStaticSingle;
  case LogParameterTypeProxy_LogParameterType_LogFastStaticTime: return fast;
  }
  return 0;
}

void *CSharp_IBrasatecDataLogSurveyProxy_listSupportedSurveyLogParameters(void *self, int session) {
  void *v = obj_new("LogParameterTypeVector");
  int p;
  if (!CSharp_IBrasatecDataLogSurveyProxy_isSupported__SWIG_0(self, session)) return v;
  for (p = 0; p <= LogParameterTypeProxy_LogParameterType_PostProcessingAssessment; p++) if (takes_parameter(session, p)) vec_add_int(v, p);
  return v;
}

unsigned int CSharp_IBrasatecDataLogSurveyProxy_isSupported__SWIG_1(void *self, int session, int parameter) {
  return CSharp_IBrasatecDataLogSurveyProxy_isSupported__SWIG_0(self, session) && takes_parameter(session, parameter);
}

void *CSharp_IBrasatecDataLogSurveyProxy_createLogParameter(void *self, int type) {
  static const char *tags[] = { "ILogFileParameterProxy", "ILogDurationParameterProxy", "ILogAntennaHeightParameterProxy", "ILogPointNameParameterProxy",
                                "ILogPointCodeParameterProxy", "ILogIntervalParameterProxy", "ILogStartTimeParameterProxy", "ILogFastStaticTimeParameterProxy" };
  Obj *p;
  int session, taken = 0;
  (void)self;
  for (session = 0; session < TYPES; session++) taken |= takes_parameter(session, type);
  if (!taken || type < 0 || type > LogParameterTypeProxy_LogParameterType_LogFastStaticTime) { stub_throw(MODULE, "The receiver does not log this parameter"); return NULL; }
  p = obj_new(tags[type]);
  set_int(p, "LogParameterType", type);
  set_dbl(p, "Interval", 1.0);
  set_int(p, "Duration", 0);
  return p;
}

/* ---- sessions ---- */

typedef struct Logger { void *feature, *session, *file, *files, *sessions; double interval; long long duration, start; int epochs; } Logger;

static void *parameter_of(void *settings, int type) {
  int i;
  for (i = 0; i < vec_size(settings); i++) if (get_int(vec_at(settings, i).p, "LogParameterType") == type) return vec_at(settings, i).p;
  return NULL;
}

static void *info(void *list, const char *tag, int type) {
  Obj *o = obj_new(tag);
  set_int(o, "LoggingInfoType", type);
  vec_add_ptr(list, o);
  return o;
}

static void *sessions(void *sensor);

/* What the receiver tells of the session it logs (or has logged): its name, start, time logged, interval. */
static void describe(void *list, const char *name, long long start, long long seconds, double interval) {
  set_str(info(list, "ILogSessionNameProxy", LoggingInfoTypeProxy_LogInfo_SessionName), "Name", name);
  set_int(info(list, "ILogStartTimeProxy", LoggingInfoTypeProxy_LogInfo_LogStartTime), "StartTime", start);
  set_int(info(list, "ILogTimeProxy", LoggingInfoTypeProxy_LogInfo_LoggingTime), "Time", seconds);
  set_dbl(info(list, "ILogIntervalProxy", LoggingInfoTypeProxy_LogInfo_EpochInterval), "Interval", interval);
}

enum { ENDED, LOGGING, WAITING };

static void update(Logger *l, int state) {
  Obj *u = obj_new("LogInfoUpdateProxy");
  void *list = get_obj(get_obj(u, "LogInfoContainer", "LogInfoContainerProxy"), "LogInfoList", "LogInfoVector");
  void *fileInfo = obj_new("ReceiverFileInfoProxy");
  long long logged = (long long)(l->epochs * l->interval + 0.5);
  char *name = get_str(l->session, "Name"), *fileName = get_str(l->file, "FileName");
  set_int(info(list, "ILogStateProxy", LoggingInfoTypeProxy_LogInfo_LogState), "LogActivityState",
          state == LOGGING ? LogActivityStateProxy_LogActivityState_Active : LogActivityStateProxy_LogActivityState_Inactive);
  set_int(info(list, "ILogSessionStateProxy", LoggingInfoTypeProxy_LogInfo_SessionState), "SessionState",
          state == LOGGING ? SessionStateProxy_SessionState_Active : state == WAITING ? SessionStateProxy_SessionState_Waiting : SessionStateProxy_SessionState_Ready);
  describe(list, name, l->start, logged, l->interval);
  if (state != ENDED && l->duration > 0) set_int(info(list, "ILogTimeToGoProxy", LoggingInfoTypeProxy_LogInfo_LogTimeToGo), "Time", l->duration - logged);
  set_str(fileInfo, "FileName", fileName);
  set_int(fileInfo, "Created", get_int(l->file, "Created"));
  set_int(fileInfo, "Size", get_int(l->file, "Size"));
  set_ptr(info(list, "ILogFileInfoProxy", LoggingInfoTypeProxy_LogInfo_LogFileInfo), "ReceiverFileInfo", fileInfo);
  set_int(info(list, "IAvailableMemoryProxy", LoggingInfoTypeProxy_LogInfo_AvailableMemory), "Bytes", receiver_memory_left(l->files));
  notify(l->session, "LogInfoListener", u);
  free(name);
  free(fileName);
}

/* The session ends once: its file is closed, it joins the session list and its listeners hear it stopped. */
static void finish(Logger *l) {
  Obj *stored;
  char *name;
  pthread_mutex_lock(&session_mu);
  if (get_int(l->session, "Finished")) { pthread_mutex_unlock(&session_mu); return; }
  set_int(l->session, "Finished", 1);
  pthread_mutex_unlock(&session_mu);
  set_int(l->file, "Logging", 0);
  stored = obj_new("LogInfoContainerProxy");
  name = get_str(l->session, "Name");
  describe(get_obj(stored, "LogInfoList", "LogInfoVector"), name, l->start, (long long)(l->epochs * l->interval + 0.5), l->interval);
  free(name);
  vec_add_ptr(l->sessions, stored);
  set_int(l->feature, "LoggingActive", 0);
  set_int(l->feature, "CurrentSurveyMotionState", SurveyMotionStateProxy_SurveyMotionState_Roving);
  update(l, ENDED);
}

/* One epoch record of the scenario per interval (in fast static sessions only while a point is measured;
 * in scheduled ones from their start time), until the session ends, its duration is logged or the memory is full. */
static void *log_loop(void *arg) {
  Logger *l = (Logger *)arg;
  char record[200];
  double slept;
  int fast = obj_of(l->session) && stub_isa(obj_of(l->session)->tag, "IFastStaticSurveyLogSessionProxy");
  while (get_int(l->session, "Running")) {
    double t = receiver_time();
    if (t < l->start) update(l, WAITING);
    else if (!fast || get_int(l->session, "Measuring")) {
      const Epoch *e = &scenario.epochs[(long long)t % scenario.nepochs];
      int n = snprintf(record, sizeof record, "%.0f %.7f %.7f %.3f %s %d\n", t - 315964800 + 18, e->lat, e->lon, e->h, e->solution, e->sats);
      if (receiver_memory_left(l->files) < n) { finish(l); break; } /* the memory is full */
      receiver_file_append(l->file, record, n);
      l->epochs++;
      update(l, LOGGING);
      if (l->duration > 0 && l->epochs * l->interval >= l->duration) { finish(l); break; }
    }
    for (slept = 0; slept < l->interval && get_int(l->session, "Running"); slept += 0.01) usleep(10 * 1000);
  }
  set_int(l->session, "Stopped", 1);
  return NULL;
}

void *CSharp_IBrasatecDataLogSurveyProxy_startSurvey(void *self, void *settings) {
  static const char *session_tags[] = { "IStaticSingleSurveyLogSessionProxy", "IStaticSingleSurveyLogSessionProxy", "IFastStaticSurveyLogSessionProxy",
                                        "IFastStaticSurveyLogSessionProxy", "IScheduledStaticSingleSurveyLogSessionProxy", "ISurveyLogSessionProxy", "ISurveyLogSessionProxy" };
  void *sensor = receiver_of(self), *p, *running = get_ptr(self, "RunningSurveyLogSession");
  int type = (int)get_int(settings, "LogSessionType"), i;
  char name[128] = "", fileName[160], msg[300];
  Logger *l;
  Obj *session;
  pthread_t t;
  if (scenario_load() != 0 || !scenario.nepochs) { stub_throw(MODULE, scenario.nepochs ? scenario.error : "The receiver has no position to log"); return NULL; }
  if (running && !get_int(running, "Finished")) { stub_throw(MODULE, "A logging session is running"); return NULL; }
  if (!CSharp_IBrasatecDataLogSurveyProxy_isSupported__SWIG_0(self, type)) { stub_throw(MODULE, "The receiver does not run this kind of session"); return NULL; }
  for (i = 0; i < vec_size(settings); i++)
    if (!takes_parameter(type, (int)get_int(vec_at(settings, i).p, "LogParameterType"))) { stub_throw(MODULE, "The session does not take this log parameter"); return NULL; }
  if (type == SurveyLogSessionTypeProxy_SurveyLogSessionType_ScheduledStaticSingle && !parameter_of(settings, LogParameterTypeProxy_LogParameterType_LogStartTime)) {
    stub_throw(MODULE, "A scheduled session needs a start time");
    return NULL;
  }
  l = (Logger *)calloc(1, sizeof(Logger));
  l->feature = self;
  l->interval = (p = parameter_of(settings, LogParameterTypeProxy_LogParameterType_LogInterval)) ? get_dbl(p, "Interval") : 1.0;
  l->duration = (p = parameter_of(settings, LogParameterTypeProxy_LogParameterType_LogDuration)) ? get_int(p, "Duration") : 0;
  if (l->interval <= 0) { free(l); stub_throw(MODULE, "The log interval must be above zero"); return NULL; }
  if ((p = parameter_of(settings, LogParameterTypeProxy_LogParameterType_LogFile))) {
    char *n = get_str(p, "FileName");
    snprintf(name, sizeof name, "%s", n);
    free(n);
  }
  /* The session is named after its file; without one, after the receiver and the count of its files. */
  if (!*name) snprintf(name, sizeof name, "%s-%d", scenario.serial, vec_size(receiver_files(sensor)) + 1);
  snprintf(fileName, sizeof fileName, strchr(name, '.') ? "%s" : "%s.T02", name);
  if (strchr(name, '.')) *strchr(name, '.') = 0;
  if (receiver_file_find(sensor, fileName)) {
    free(l);
    snprintf(msg, sizeof msg, "File %s exists on the receiver", fileName);
    stub_throw(MODULE, msg);
    return NULL;
  }
  l->start = (long long)receiver_time();
  l->file = receiver_file_create(sensor, fileName, l->start);
  if ((p = parameter_of(settings, LogParameterTypeProxy_LogParameterType_LogStartTime))) l->start = get_int(p, "StartTime");
  set_int(l->file, "Logging", 1);
  session = obj_new(session_tags[type]);
  session->owner = obj_of(sensor);
  set_int(session, "SurveyLogSessionType", type);
  set_str(session, "Name", name);
  set_ptr(session, "CurrentLogSettings", settings);
  set_ptr(session, "LogFileInfo", l->file);
  for (i = 0; i <= LogParameterTypeProxy_LogParameterType_PostProcessingAssessment; i++)
    if (takes_parameter(type, i) && i != LogParameterTypeProxy_LogParameterType_LogFile) vec_add_int(vec_of(session, "SupportedSessionLogParameterTypes", "LogParameterTypeVector"), i);
  /* Every value the logging thread meets is there before it starts. */
  l->files = receiver_files(sensor);
  l->sessions = sessions(sensor);
  vec_of(session, "LogInfoListener", "Listeners");
  set_int(session, "MeasureStart", 0);
  set_int(session, "MeasureEpochs", 0);
  set_int(session, "StoredPoints", 0);
  set_int(session, "Measuring", 0);
  set_int(session, "Finished", 0);
  set_int(session, "Stopped", 0);
  set_int(session, "Running", 1);
  set_ptr(session, "Logger", l);
  l->session = session;
  set_ptr(self, "RunningSurveyLogSession", session);
  set_ptr(self, "CurrentLogSettings", settings);
  set_dbl(self, "LogInterval", l->interval);
  set_int(self, "LoggingActive", 1);
  set_int(self, "CurrentSurveyMotionState", session_tags[type][1] == 'F' ? SurveyMotionStateProxy_SurveyMotionState_FastStatic : SurveyMotionStateProxy_SurveyMotionState_Static);
  pthread_create(&t, NULL, log_loop, l);
  pthread_detach(t);
  return session;
}

void CSharp_IBrasatecDataLogSurveyProxy_endSurvey(void *self) {
  void *session = get_ptr(self, "RunningSurveyLogSession");
  Logger *l = (Logger *)get_ptr(session, "Logger");
  if (!l || get_int(session, "Finished")) { stub_throw(MODULE, "No logging session is running"); return; }
  set_int(session, "Running", 0);
  while (!get_int(session, "Stopped")) usleep(5 * 1000);
  finish(l);
}

/* Fast static: the epochs of a point are logged from its start; a cancelled point's epochs are dropped. */
void CSharp_IFastStaticSurveyLogSessionProxy_startMeasurement(void *self, void *settings) {
  Logger *l = (Logger *)get_ptr(self, "Logger");
  if (!l || get_int(self, "Finished")) { stub_throw(MODULE, "The session has ended"); return; }
  if (get_int(self, "Measuring")) { stub_throw(MODULE, "A point is being measured"); return; }
  set_int(self, "MeasureStart", get_int(l->file, "Size"));
  set_int(self, "MeasureEpochs", l->epochs);
  set_ptr(self, "CurrentLogSettings", settings);
  set_int(self, "Measuring", 1);
}

static Logger *measuring(void *self) {
  Logger *l = (Logger *)get_ptr(self, "Logger");
  if (!l || !get_int(self, "Measuring")) { stub_throw(MODULE, "No point is being measured"); return NULL; }
  set_int(self, "Measuring", 0);
  return l;
}

void CSharp_IFastStaticSurveyLogSessionProxy_storeMeasurement(void *self, void *settings) {
  (void)settings;
  if (measuring(self)) set_int(self, "StoredPoints", get_int(self, "StoredPoints") + 1);
}

void CSharp_IFastStaticSurveyLogSessionProxy_cancelMeasurement(void *self, void *settings) {
  Logger *l = measuring(self);
  (void)settings;
  if (!l) return;
  usleep((useconds_t)(l->interval * 1e6)); /* the epoch being written lands before it is dropped */
  receiver_file_truncate(l->file, get_int(self, "MeasureStart"));
  l->epochs = (int)get_int(self, "MeasureEpochs");
}

/* ---- session info ---- */

static void read_session(const char *rest, void *list) {
  char name[128];
  long long start, seconds;
  double interval;
  Obj *stored;
  if (sscanf(rest, "%127s %lld %lld %lf", name, &start, &seconds, &interval) != 4) return;
  stored = obj_new("LogInfoContainerProxy");
  describe(get_obj(stored, "LogInfoList", "LogInfoVector"), name, start, seconds, interval);
  vec_add_ptr(list, stored);
}

static void *sessions(void *sensor) {
  if (!has_field(sensor, "Sessions")) scenario_each("logsession", read_session, vec_of(sensor, "Sessions", "LogInfoContainerVector"));
  return vec_of(sensor, "Sessions", "LogInfoContainerVector");
}

void *CSharp_IBrasatecSessionInfoProxy_readSessionList(void *self) {
  Obj *container = obj_new("SessionListContainerProxy");
  void *list = sessions(receiver_of(self)), *copy = get_obj(container, "SessionInfo", "LogInfoContainerVector");
  int i;
  for (i = 0; i < vec_size(list); i++) vec_add_ptr(copy, vec_at(list, i).p);
  return container;
}

void *CSharp_ILogInfoProxy_clone(void *self) {
  Obj *o = obj_of(self), *c;
  int i;
  if (!o) return NULL;
  c = obj_new(o->tag);
  for (i = 0; i < o->nfields; i++) {
    Val v = o->fields[i].v;
    if (v.kind == V_DBL) set_dbl(c, o->fields[i].name, v.d);
    else if (v.kind == V_INT) set_int(c, o->fields[i].name, v.i);
    else if (v.kind == V_STR) set_str(c, o->fields[i].name, v.s);
  }
  return c;
}

static int named(void *stored, const char *name) {
  void *list = get_obj(stored, "LogInfoList", "LogInfoVector");
  int i, same = 0;
  for (i = 0; i < vec_size(list) && !same; i++) {
    void *item = vec_at(list, i).p;
    if (get_int(item, "LoggingInfoType") == LoggingInfoTypeProxy_LogInfo_SessionName) {
      char *n = get_str(item, "Name");
      same = !strcmp(n, name);
      free(n);
    }
  }
  return same;
}

/* The session leaves the list and its files (named after it) leave the receiver. */
void CSharp_IBrasatecSessionInfoProxy_deleteSession(void *self, void *sessionName) {
  void *sensor = receiver_of(self), *list = sessions(sensor), *files = receiver_files(sensor), *found = NULL;
  char *name = get_str(sessionName, "Name"), msg[300];
  size_t n = strlen(name);
  int i;
  for (i = 0; i < vec_size(list) && !found; i++) if (named(vec_at(list, i).p, name)) found = vec_at(list, i).p;
  if (!found) {
    snprintf(msg, sizeof msg, "No session %s on the receiver", name);
    free(name);
    stub_throw(MODULE, msg);
    return;
  }
  vec_remove(list, found);
  for (i = vec_size(files) - 1; i >= 0; i--) {
    void *f = vec_at(files, i).p;
    char *fileName = get_str(f, "FileName");
    if (!strncmp(fileName, name, n) && (fileName[n] == '.' || !fileName[n])) receiver_file_remove(sensor, f);
    free(fileName);
  }
  free(name);
}
