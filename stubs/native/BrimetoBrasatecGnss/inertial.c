/* Stand-in for the inertial measurement unit of the simulated RSeries receiver (BrimetoBrasatecGnss):
 * the navigation modes of the scenario's `imu modes` line; the IMU state follows the age of its last
 * misalignment calibration (`imu calibration` line, the limit as set, calibration runs); while a mode is
 * on and the IMU is calibrated it streams the orientations of the `imu sample` lines, the tilt and the
 * horizontal offset of the pole tip (`imu pole` length) computed from pitch and roll. */
#include "swigstub.h"
#include <math.h>
#include <time.h>
#include <unistd.h>
#include "swigenums.h"
#include "scenario.h"

#define MODULE 0 /* BrimetoBrasatecGnssPINVOKE */

static const char *mode_names[] = { "off", "surveypole", "offroadvehicle" };
static const int mode_codes[] = { InertialNavigationModeProxy_INM_Off, InertialNavigationModeProxy_INM_SurveyPole, InertialNavigationModeProxy_INM_OffRoadVehicle };

/* imu modes <off|surveypole|offroadvehicle...>
 * imu calibration <last misalignment calibration, Unix seconds> <age limit, days>
 * imu pole <length m>
 * imu sample <yaw> <pitch> <roll> (degrees) */
static void imu_line(const char *rest, void *self) {
  char name[32];
  long long last;
  int limit, n, i;
  double yaw, pitch, roll, pole;
  if (!strncmp(rest, "modes ", 6)) {
    for (rest += 6; sscanf(rest, "%31s%n", name, &n) == 1; rest += n)
      for (i = 0; i < 3; i++) if (!strcmp(name, mode_names[i])) vec_add_int(vec_of(self, "SupportedModes", "InertialNavigationModeVector"), mode_codes[i]);
  } else if (sscanf(rest, "calibration %lld %d", &last, &limit) == 2) { set_int(self, "LastCalibration", last); set_int(self, "CalibrationAgeLimit", limit); }
  else if (sscanf(rest, "pole %lf", &pole) == 1) set_dbl(self, "Pole", pole);
  else if (sscanf(rest, "sample %lf %lf %lf", &yaw, &pitch, &roll) == 3) {
    void *v = vec_of(self, "Samples", "Samples");
    vec_add_dbl(v, yaw); vec_add_dbl(v, pitch); vec_add_dbl(v, roll);
  }
}

static int imu_state(void *self) {
  long long last = get_int(self, "LastCalibration");
  if (!last) return MotionSensorStateProxy_MSS_NeedsCalibration;
  if ((long long)time(NULL) - last > get_int(self, "CalibrationAgeLimit") * 86400LL) return MotionSensorStateProxy_MSS_CalibrationExpired;
  return MotionSensorStateProxy_MSS_Ok;
}

static void imu_load(void *self) {
  if (get_int(self, "ImuLoaded")) return;
  scenario_each("imu", imu_line, self);
  set_int(self, "ReportedState", imu_state(self));
  set_int(self, "ImuLoaded", 1);
}

static void imu_report(void *self) {
  int state = imu_state(self);
  Obj *update;
  if (state == get_int(self, "ReportedState")) return;
  set_int(self, "ReportedState", state);
  update = obj_new("InertialNavigationImuStateUpdateProxy");
  set_int(update, "InertialNavigationImuState", state);
  notify(self, "ImuStateListener", update);
}

/* A misalignment calibration run (calibration.c) calibrates the IMU now; its reset (when 0) clears it. */
void imu_calibrated(void *self, long long when) {
  imu_load(self);
  set_int(self, "LastCalibration", when);
  imu_report(self);
}

int imu_mode(void *self) {
  imu_load(self);
  return (int)get_int(self, "InertialNavigationMode");
}

void *CSharp_IBrasatecInertialNavigationProxy_listSupportedInertialNavigationModes(void *self) {
  void *v = obj_new("InertialNavigationModeVector"), *modes;
  int i;
  imu_load(self);
  modes = vec_of(self, "SupportedModes", "InertialNavigationModeVector");
  for (i = 0; i < vec_size(modes); i++) vec_add_int(v, vec_at(modes, i).i);
  return v;
}

void CSharp_IBrasatecInertialNavigationProxy_setInertialNavigationMode(void *self, int mode) {
  void *modes;
  int i, supported = 0;
  imu_load(self);
  modes = vec_of(self, "SupportedModes", "InertialNavigationModeVector");
  for (i = 0; i < vec_size(modes); i++) supported |= vec_at(modes, i).i == mode;
  if (!supported) { stub_throw(MODULE, "The receiver does not support this inertial navigation mode"); return; }
  set_int(self, "InertialNavigationMode", mode);
}

int CSharp_IBrasatecInertialNavigationProxy_getInertialNavigationMode(void *self) { return imu_mode(self); }

int CSharp_IBrasatecInertialNavigationProxy_getImuState(void *self) {
  imu_load(self);
  return imu_state(self);
}

void *CSharp_IBrasatecInertialNavigationProxy_getCalibrationAgeInformation(void *self) {
  Obj *info = obj_new("CalibrationAgeInformationProxy");
  imu_load(self);
  set_int(info, "LastCalibration", get_int(self, "LastCalibration"));
  set_int(info, "CalibrationAgeLimit", get_int(self, "CalibrationAgeLimit"));
  return info;
}

void CSharp_IBrasatecInertialNavigationProxy_setCalibrationAgeLimit(void *self, int limit) {
  imu_load(self);
  set_int(self, "CalibrationAgeLimit", limit);
  imu_report(self);
}

#define DEG (M_PI / 180.0)

/* The orientation the IMU measures now, with the tilt of the pole and the offset of its tip. */
void *CSharp_IBrasatecInertialNavigationProxy_getImuData(void *self) {
  Obj *data = obj_new("InertialNavigationImuDataProxy");
  void *samples;
  int n;
  imu_load(self);
  samples = vec_of(self, "Samples", "Samples");
  n = vec_size(samples) / 3;
  if (n > 0) {
    int i = (int)(get_int(self, "SampleIndex") % n);
    double yaw = vec_at(samples, 3 * i).d, pitch = vec_at(samples, 3 * i + 1).d, roll = vec_at(samples, 3 * i + 2).d;
    double tilt = acos(cos(pitch * DEG) * cos(roll * DEG)) / DEG;
    set_dbl(data, "Yaw", yaw);
    set_dbl(data, "Pitch", pitch);
    set_dbl(data, "Roll", roll);
    set_dbl(data, "TiltX", roll);
    set_dbl(data, "TiltY", pitch);
    set_dbl(data, "Tilt", tilt);
    set_dbl(data, "TiltDistance", get_dbl(self, "Pole") * sin(tilt * DEG));
  }
  return data;
}

typedef struct ImuStream { void *self; int running; pthread_t thread; } ImuStream;

static void *imu_loop(void *arg) {
  ImuStream *s = (ImuStream *)arg;
  while (s->running) {
    Obj *update = obj_new("InertialNavigationImuDataUpdateProxy");
    set_ptr(update, "InertialNavigationImuData", CSharp_IBrasatecInertialNavigationProxy_getImuData(s->self));
    notify(s->self, "ImuDataListener", update);
    set_int(s->self, "SampleIndex", get_int(s->self, "SampleIndex") + 1);
    usleep(50 * 1000);
  }
  return NULL;
}

void CSharp_IBrasatecInertialNavigationProxy_startStreamingImuData(void *self) {
  ImuStream *s;
  imu_load(self);
  if (get_ptr(self, "ImuStream")) return;
  if (imu_mode(self) == InertialNavigationModeProxy_INM_Off) { stub_throw(MODULE, "Inertial navigation is off"); return; }
  if (imu_state(self) == MotionSensorStateProxy_MSS_NeedsCalibration) { stub_throw(MODULE, "The IMU needs a misalignment calibration"); return; }
  set_streaming_state(self, StreamingStateProxy_SS_Starting);
  s = (ImuStream *)calloc(1, sizeof(ImuStream));
  s->self = self; s->running = 1;
  set_ptr(self, "ImuStream", s);
  pthread_create(&s->thread, NULL, imu_loop, s);
  set_streaming_state(self, StreamingStateProxy_SS_Running);
}

void CSharp_IBrasatecInertialNavigationProxy_stopStreamingImuData(void *self) {
  ImuStream *s = (ImuStream *)get_ptr(self, "ImuStream");
  if (!s) return;
  set_streaming_state(self, StreamingStateProxy_SS_Stopping);
  s->running = 0;
  pthread_join(s->thread, NULL);
  set_ptr(self, "ImuStream", NULL);
  free(s);
  set_streaming_state(self, StreamingStateProxy_SS_Stopped);
}
