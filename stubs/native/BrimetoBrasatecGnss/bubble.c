/* Stand-in for the electronic bubble of the simulated RSeries receiver (BrimetoBrasatecGnss): its state
 * follows the age of its last calibration against the age limit (scenario `bubble calibration` line, the
 * limit as set, a bias calibration run); it streams the tilt samples of the scenario's `bubble tilt` lines
 * at the rate asked for, and only while its calibration is in force. */
#include "swigstub.h"
#include <time.h>
#include <unistd.h>
#include "swigenums.h"
#include "scenario.h"

#define MODULE 0 /* BrimetoBrasatecGnssPINVOKE */

/* bubble calibration <last calibration, Unix seconds> <age limit, days>
 * bubble tilt <x> <y> */
static void bubble_line(const char *rest, void *self) {
  long long last;
  int limit;
  double x, y;
  if (sscanf(rest, "calibration %lld %d", &last, &limit) == 2) { set_int(self, "LastCalibration", last); set_int(self, "CalibrationAgeLimit", limit); }
  else if (sscanf(rest, "tilt %lf %lf", &x, &y) == 2) { vec_add_dbl(vec_of(self, "TiltSamples", "Samples"), x); vec_add_dbl(vec_of(self, "TiltSamples", "Samples"), y); }
}

static int bubble_state(void *self) {
  long long last = get_int(self, "LastCalibration");
  if (!last) return MotionSensorStateProxy_MSS_NeedsCalibration;
  if ((long long)time(NULL) - last > get_int(self, "CalibrationAgeLimit") * 86400LL) return MotionSensorStateProxy_MSS_CalibrationExpired;
  return MotionSensorStateProxy_MSS_Ok;
}

static void bubble_load(void *self) {
  if (get_int(self, "BubbleLoaded")) return;
  scenario_each("bubble", bubble_line, self);
  set_int(self, "ReportedState", bubble_state(self));
  set_int(self, "BubbleLoaded", 1);
}

/* The listeners hear of a state that changed since they last heard. */
static void bubble_report(void *self) {
  int state = bubble_state(self);
  Obj *update;
  if (state == get_int(self, "ReportedState")) return;
  set_int(self, "ReportedState", state);
  update = obj_new("ElectronicBubbleStateUpdateProxy");
  set_int(update, "ElectronicBubbleState", state);
  notify(self, "ElectronicBubbleStateListener", update);
}

/* A bias calibration run (calibration.c) levels the bubble now. */
void bubble_calibrated(void *self, long long when) {
  bubble_load(self);
  set_int(self, "LastCalibration", when);
  bubble_report(self);
}

int CSharp_IBrasatecElectronicBubbleProxy_getElectronicBubbleState(void *self) {
  bubble_load(self);
  return bubble_state(self);
}

void *CSharp_IBrasatecElectronicBubbleProxy_getCalibrationAgeInformation(void *self) {
  Obj *info = obj_new("CalibrationAgeInformationProxy");
  bubble_load(self);
  set_int(info, "LastCalibration", get_int(self, "LastCalibration"));
  set_int(info, "CalibrationAgeLimit", get_int(self, "CalibrationAgeLimit"));
  return info;
}

void CSharp_IBrasatecElectronicBubbleProxy_setCalibrationAgeLimit(void *self, int limit) {
  bubble_load(self);
  set_int(self, "CalibrationAgeLimit", limit);
  bubble_report(self);
}

/* The tilt sample the bubble reads now. */
void *CSharp_IBrasatecElectronicBubbleProxy_getTiltValues(void *self) {
  Obj *tilt = obj_new("TiltValuesProxy");
  void *samples;
  int n;
  bubble_load(self);
  samples = vec_of(self, "TiltSamples", "Samples");
  n = vec_size(samples) / 2;
  if (n > 0) {
    int i = (int)(get_int(self, "TiltIndex") % n);
    set_dbl(tilt, "X", vec_at(samples, 2 * i).d);
    set_dbl(tilt, "Y", vec_at(samples, 2 * i + 1).d);
  }
  return tilt;
}

typedef struct TiltStream { void *self; int interval_ms, running; pthread_t thread; } TiltStream;

static void *tilt_loop(void *arg) {
  TiltStream *s = (TiltStream *)arg;
  while (s->running) {
    Obj *update = obj_new("TiltValuesUpdateProxy");
    set_ptr(update, "TiltValues", CSharp_IBrasatecElectronicBubbleProxy_getTiltValues(s->self));
    notify(s->self, "TiltValuesListener", update);
    set_int(s->self, "TiltIndex", get_int(s->self, "TiltIndex") + 1);
    usleep(s->interval_ms * 1000);
  }
  return NULL;
}

static void tilt_start(void *self, int interval_ms) {
  TiltStream *s;
  int state;
  bubble_load(self);
  if (get_ptr(self, "TiltStream")) return;
  state = bubble_state(self);
  if (state == MotionSensorStateProxy_MSS_NeedsCalibration) { stub_throw(MODULE, "The electronic bubble needs calibration"); return; }
  if (state == MotionSensorStateProxy_MSS_CalibrationExpired) { stub_throw(MODULE, "The calibration of the electronic bubble has expired"); return; }
  set_streaming_state(self, StreamingStateProxy_SS_Starting);
  s = (TiltStream *)calloc(1, sizeof(TiltStream));
  s->self = self; s->interval_ms = interval_ms; s->running = 1;
  set_ptr(self, "TiltStream", s);
  pthread_create(&s->thread, NULL, tilt_loop, s);
  set_streaming_state(self, StreamingStateProxy_SS_Running);
}

void CSharp_IBrasatecElectronicBubbleProxy_startStreamingTiltValues__SWIG_0(void *self) { tilt_start(self, 1000); }

void CSharp_IBrasatecElectronicBubbleProxy_startStreamingTiltValues__SWIG_1(void *self, int rate) {
  tilt_start(self, rate == PositionRateProxy_PR_Hz10 ? 100 : rate == PositionRateProxy_PR_Hz05 ? 200 : 1000);
}

void CSharp_IBrasatecElectronicBubbleProxy_stopStreamingTiltValues(void *self) {
  TiltStream *s = (TiltStream *)get_ptr(self, "TiltStream");
  if (!s) return;
  set_streaming_state(self, StreamingStateProxy_SS_Stopping);
  s->running = 0;
  pthread_join(s->thread, NULL);
  set_ptr(self, "TiltStream", NULL);
  free(s);
  set_streaming_state(self, StreamingStateProxy_SS_Stopped);
}
