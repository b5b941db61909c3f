/* Stand-in for the calibrations of the simulated RSeries receiver (BrimetoBrasatecCommon, calibration
 * feature): the calibrations and their steps are those of the scenario's `calibration` lines; the runs
 * are in BrimetoBrasatecGnss/calibration.c. */
#include "swigstub.h"
#include "swigenums.h"
#include "scenario.h"

#define MODULE 0 /* BrimetoBrasatecCommonPINVOKE */

static const char *calibration_names[] = { "bias", "misalignment", "misalignmentreset" };
static const int calibration_codes[] = { CalibrationTypeProxy_CalibrationType_Bias, CalibrationTypeProxy_CalibrationType_MechanicalMisalignment,
                                         CalibrationTypeProxy_CalibrationType_MechanicalMisalignmentReset };
static const char *calibration_tags[] = { "IBiasCalibrationProxy", "IMechanicalMisalignmentCalibrationProxy", "IMechanicalMisalignmentCalibrationResetProxy" };

/* calibration <bias|misalignment|misalignmentreset> <what the user does in this step> */
static void calibration_line(const char *rest, void *self) {
  char name[32], key[32];
  int n = 0, i;
  Obj *calibration, *step;
  void *steps;
  if (sscanf(rest, "%31s %n", name, &n) != 1) return;
  for (i = 0; i < 3 && strcmp(name, calibration_names[i]); i++) ;
  if (i == 3) return;
  snprintf(key, sizeof key, "Calibration%d", calibration_codes[i]);
  calibration = (Obj *)get_ptr(self, key);
  if (!calibration) {
    calibration = obj_new(calibration_tags[i]);
    calibration->owner = obj_of(self);
    set_int(calibration, "Type", calibration_codes[i]);
    set_ptr(self, key, calibration);
    vec_add_int(vec_of(self, "SupportedCalibrationTypes", "CalibrationTypeVector"), calibration_codes[i]);
  }
  steps = vec_of(calibration, "Steps", "ICalibrationStepVector");
  step = obj_new("ICalibrationStepProxy");
  set_int(step, "Index", vec_size(steps));
  set_str(step, "Description", rest + n);
  vec_add_ptr(steps, step);
}

static void calibrations_load(void *self) {
  if (get_int(self, "CalibrationsLoaded")) return;
  scenario_each("calibration", calibration_line, self);
  set_int(self, "CalibrationsLoaded", 1);
}

void *CSharp_IBrasatecCalibrationProxy_listSupportedCalibrationTypes(void *self) {
  void *v = obj_new("CalibrationTypeVector"), *types;
  int i;
  calibrations_load(self);
  types = vec_of(self, "SupportedCalibrationTypes", "CalibrationTypeVector");
  for (i = 0; i < vec_size(types); i++) vec_add_int(v, vec_at(types, i).i);
  return v;
}

/* The calibration keeps the calibration feature as its owner (and so the sensor). */
void *CSharp_IBrasatecCalibrationProxy_getCalibration(void *self, int type) {
  char key[32];
  void *calibration;
  calibrations_load(self);
  snprintf(key, sizeof key, "Calibration%d", type);
  calibration = get_ptr(self, key);
  if (!calibration) stub_throw(MODULE, "The receiver offers no such calibration");
  return calibration;
}
