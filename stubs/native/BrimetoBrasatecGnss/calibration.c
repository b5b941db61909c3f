/* Stand-in for the calibration runs of the simulated RSeries receiver (BrimetoBrasatecGnss): a run goes
 * through the calibration's steps (BrimetoBrasatecCommon/calibration.c) one by one and tells the step
 * listeners of each completed step; a bias calibration then levels the electronic bubble (bubble.c), a
 * misalignment calibration calibrates the IMU and its reset clears it (inertial.c). The misalignment
 * runs need inertial navigation on. */
#include "swigstub.h"
#include <time.h>
#include <unistd.h>
#include "swigenums.h"
#include "scenario.h"

#define MODULE 0 /* BrimetoBrasatecGnssPINVOKE */

void bubble_calibrated(void *self, long long when);
void imu_calibrated(void *self, long long when);
int imu_mode(void *self);

static void calibration_run(void *self) {
  Obj *feature = obj_of(self) ? obj_of(self)->owner : NULL;
  Obj *sensor = feature ? feature->owner : NULL;
  void *steps = vec_of(self, "Steps", "ICalibrationStepVector"), *imu;
  char name[32];
  int type = (int)get_int(self, "Type"), i;
  if (!sensor || get_int(sensor, "ConnectionState") != ConnectionStateProxy_CS_Connected) { stub_throw(MODULE, "The receiver is not connected"); return; }
  snprintf(name, sizeof name, "Interface%d", BrasatecInterfaceTypeProxy_InertialNavigationInterface);
  imu = get_obj(sensor, name, "IBrasatecInertialNavigationProxy");
  if (type != CalibrationTypeProxy_CalibrationType_Bias && imu_mode(imu) == InertialNavigationModeProxy_INM_Off) {
    stub_throw(MODULE, "Inertial navigation is off");
    return;
  }
  for (i = 0; i < vec_size(steps); i++) set_int(vec_at(steps, i).p, "Completed", 0);
  for (i = 0; i < vec_size(steps); i++) {
    usleep(20 * 1000);
    set_int(vec_at(steps, i).p, "Completed", 1);
    notify(self, "CalibrationStepChangedListener", vec_at(steps, i).p);
  }
  if (type == CalibrationTypeProxy_CalibrationType_Bias) {
    snprintf(name, sizeof name, "Interface%d", BrasatecInterfaceTypeProxy_ElectronicBubbleInterface);
    bubble_calibrated(get_obj(sensor, name, "IBrasatecElectronicBubbleProxy"), (long long)time(NULL));
  } else
    imu_calibrated(imu, type == CalibrationTypeProxy_CalibrationType_MechanicalMisalignment ? (long long)time(NULL) : 0);
}

void CSharp_IBiasCalibrationProxy_runCalibrationBlocking(void *self, void *parameters) { (void)parameters; calibration_run(self); }

void CSharp_IMechanicalMisalignmentCalibrationProxy_runCalibrationBlocking(void *self, void *parameters) { (void)parameters; calibration_run(self); }

void CSharp_IMechanicalMisalignmentCalibrationResetProxy_runCalibrationBlocking(void *self, void *parameters) { (void)parameters; calibration_run(self); }
