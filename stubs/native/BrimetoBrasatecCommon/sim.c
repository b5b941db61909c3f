/* Stand-in for the native driver manager and sensor of the driver library (BrimetoBrasatecCommon):
 * loads the driver library, asks the application licence whether the driver may run, and connects
 * to the simulated receiver of the scenario (scenario.h). The generic entry points come from
 * gen_swig_stub.py. */
#include "swigstub.h"
#include "swigenums.h"
#include "scenario.h"

#define MODULE 0 /* BrimetoBrasatecCommonPINVOKE */

static Obj *manager;

void *CSharp_BrimetoBrasatecDriverManagement_getDriverManagerInstance(void) {
  LOCK();
  if (!manager) manager = obj_new("IDriverManagerProxy");
  UNLOCK();
  return manager;
}

typedef const char *(*describe_fn)(const char *key);

/* The driver library is lib<name>.so beside this library; it describes the driver it holds. */
void *CSharp_IDriverManagerProxy_loadDriver(void *self, const char *libraryName, void *license) {
  char path[700], dir[512], msg[600];
  Dl_info info;
  void *handle;
  describe_fn describe;
  Obj *driver, *information, *lic = obj_of(license);
  static const char *keys[] = { "UniqueId", "DisplayName", "Version", "Copyright", "LicenseName" };
  int i;
  (void)self;
  dladdr((void *)CSharp_IDriverManagerProxy_loadDriver, &info);
  snprintf(dir, sizeof dir, "%s", info.dli_fname);
  snprintf(path, sizeof path, "%s/lib%s.so", dirname(dir), libraryName);
  handle = dlopen(path, RTLD_NOW);
  describe = handle ? (describe_fn)dlsym(handle, "BrimetoDriver_describe") : NULL;
  if (!describe) {
    snprintf(msg, sizeof msg, "No driver library %s", path);
    stub_throw(MODULE, msg);
    return NULL;
  }
  if (!lic || !lic->cb[0] || !((cb_ret_b_s)lic->cb[0])(license, describe("LicenseName"))) {
    snprintf(msg, sizeof msg, "The licence does not allow the driver %s", describe("DisplayName"));
    stub_throw(MODULE, msg);
    return NULL;
  }
  driver = obj_new("IDriverProxy");
  information = obj_new("IDriverInformationProxy");
  for (i = 0; i < 5; i++) set_str(information, keys[i], describe(keys[i]));
  set_ptr(driver, "DriverInformation", information);
  set_ptr(driver, "ApplicationLicense", license);
  set_str(driver, "LibraryName", libraryName);
  return driver;
}

void *CSharp_IDriverProxy_createSensor(void *self) {
  Obj *sensor = obj_new("ISensorProxy");
  sensor->owner = obj_of(self);
  set_int(sensor, "ConnectionState", ConnectionStateProxy_CS_Disconnected);
  vec_add_int(vec_of(sensor, "SupportedConnectionTypes", "ConnectionTypeVector"), ConnectionTypeProxy_CT_BLUETOOTH);
  vec_add_int(vec_of(sensor, "SupportedConnectionTypes", "ConnectionTypeVector"), ConnectionTypeProxy_CT_WIFI);
  return sensor;
}

void CSharp_IDriverProxy_destroySensor(void *self, void *sensor) {
  Obj *o = obj_of(sensor);
  (void)self;
  if (o) o->deleted = 1;
}

/* Raises the new connection state to every listener of the sensor. */
static void set_connection_state(void *sensor, int state) {
  void *listeners = vec_of(sensor, "ConnectionStateChangedListener", "Listeners");
  int i;
  set_int(sensor, "ConnectionState", state);
  for (i = 0; i < vec_size(listeners); i++) {
    Obj *l = obj_of(vec_at(listeners, i).p);
    if (l && !l->deleted && l->cb[0]) ((cb_i)l->cb[0])(l, state);
  }
}

void *CSharp_ISensorProxy_listSupportedConnectionParameterTypes(void *self, int connectionType) {
  Obj *v = obj_new("ConnectionParameterTypeVector");
  (void)self;
  vec_add_int(v, connectionType == ConnectionTypeProxy_CT_WIFI ? ConnectionParameterTypeProxy_CPT_IPSettings : ConnectionParameterTypeProxy_CPT_Bluetooth);
  return v;
}

void *CSharp_ISensorProxy_createConnectionParameter(void *self, int type) {
  Obj *p = obj_new("IConnectionParameterProxy");
  (void)self;
  set_int(p, "Type", type);
  return p;
}

/* The receiver answers on the Bluetooth name or the IP address and port of the scenario. */
void CSharp_ISensorProxy_connect(void *self, void *settings) {
  char msg[300] = "No connection parameter";
  int i, found = 0;
  set_connection_state(self, ConnectionStateProxy_CS_Connecting);
  if (scenario_load() != 0) snprintf(msg, sizeof msg, "%s", scenario.error);
  else
    for (i = 0; i < vec_size(settings); i++) {
      void *p = vec_at(settings, i).p;
      char *address = get_str(p, "Address");
      int port = (int)get_int(p, "Port");
      if (get_int(p, "Type") == ConnectionParameterTypeProxy_CPT_IPSettings)
        found = !strcmp(address, scenario.host) && port == scenario.port;
      else
        found = !strcmp(address, scenario.bluetooth);
      if (!found) snprintf(msg, sizeof msg, "No receiver answers at %s:%d", address, port);
      free(address);
      if (found) break;
    }
  vec_clear(settings);
  if (!found) {
    set_connection_state(self, ConnectionStateProxy_CS_Disconnected);
    stub_throw(MODULE, msg);
    return;
  }
  set_connection_state(self, ConnectionStateProxy_CS_Connected);
}

void CSharp_ISensorProxy_cancelConnect(void *self) {
  if (get_int(self, "ConnectionState") == ConnectionStateProxy_CS_Connecting)
    set_connection_state(self, ConnectionStateProxy_CS_Disconnected);
}

void CSharp_ISensorProxy_disconnect__SWIG_0(void *self) {
  if (get_int(self, "ConnectionState") != ConnectionStateProxy_CS_Connected) return;
  set_connection_state(self, ConnectionStateProxy_CS_Disconnecting);
  set_connection_state(self, ConnectionStateProxy_CS_Disconnected);
}

static const char *interface_tags[] = {
  "IBrasatecBridgeProxy", "IBrasatecRadioConfigurationBetaProxy", "IBrasatecSensorPropertiesProxy", "IBrasatecSubscriptionsProxy",
  "IBrasatecCalibrationProxy", "IBrasatecCorrectionValuesProxy", "IBrasatecPositioningProxy", "IBrasatecSatellitesProxy",
  "IBrasatecDataLogSurveyProxy", "IBrasatecReceiverFilesProxy", "IBrasatecRTKSurveyProxy", "IBrasatecAntennaProxy",
  "IBrasatecElectronicBubbleProxy", "IBrasatecRTXQuickStartProxy", "IBrasatecTiltedMeasurementProxy", "IBrasatecNmeaOutputProxy",
  "IBrasatecOptionCodeProxy", "IBrasatecRTKInitializationProxy", "IBrasatecSessionInfoProxy", "IBrasatecRadioConfigurationGnssProxy",
  "IBrasatecInertialNavigationProxy"
};
#define INTERFACES ((int)(sizeof interface_tags / sizeof interface_tags[0]))

unsigned int CSharp_IBrasatecInterfaceProviderProxy_isInterfaceSupported(void *self, int type) {
  (void)self;
  return type >= 0 && type < INTERFACES;
}

/* One feature object per interface and sensor; it keeps the sensor as its owner. */
void *CSharp_IBrasatecInterfaceProviderProxy_getInterface(void *self, int type) {
  char name[32];
  Obj *feature;
  if (type < 0 || type >= INTERFACES) return NULL;
  snprintf(name, sizeof name, "Interface%d", type);
  feature = (Obj *)get_obj(self, name, interface_tags[type]);
  return feature;
}

/* The receiver's properties, from the scenario. */
void *CSharp_IBrasatecSensorPropertiesProxy_getProperty(void *self, int type) {
  Obj *p;
  scenario_load();
  (void)self;
  if (type == SensorPropertyTypeProxy_PropertyNumberOfChannels) { p = obj_new("INumberOfChannelsPropertyProxy"); set_int(p, "Value", scenario.channels); }
  else if (type == SensorPropertyTypeProxy_PropertyReceiverId) { p = obj_new("IReceiverIdPropertyProxy"); set_int(p, "Value", scenario.receiverId); }
  else if (type == SensorPropertyTypeProxy_PropertyIsCatalystReceiver) { p = obj_new("IIsCatalystReceiverPropertyProxy"); set_int(p, "Value", 0); }
  else return NULL;
  return p;
}

/* ---- bridge: the receiver reaches the controller through a bridge it is told to use ---- */

static const char *bridge_tags[] = { "IBridgeConnectedPropertyProxy", "IBridgePowerLevelPropertyProxy", "IBridgePowerSourcePropertyProxy",
                                     "IBridgePowerStatePropertyProxy", "IBridgeSerialNumberPropertyProxy", "IBridgeFirmwarePropertyProxy",
                                     "IBridgeVersionPropertyProxy", "IBridgeConnectionTypePropertyProxy" };

void *CSharp_IBrasatecBridgeProxy_listSupportedBridgePropertyTypes(void *self) {
  void *v = obj_new("BridgePropertyTypeVector");
  (void)self;
  vec_add_int(v, BridgePropertyTypeProxy_BPT_Connection);
  return v;
}

unsigned int CSharp_IBrasatecBridgeProxy_isSupported(void *self, int type) {
  (void)self;
  return type == BridgePropertyTypeProxy_BPT_Connection;
}

void *CSharp_IBrasatecBridgeProxy_getProperty(void *self, int type) {
  char name[32];
  void *p;
  if (type < 0 || type > BridgePropertyTypeProxy_BPT_ConnectionType) return NULL;
  snprintf(name, sizeof name, "Property%d", type);
  p = get_obj(self, name, bridge_tags[type]);
  set_int(p, "BridgePropertyType", type);
  return p;
}

/* The connected property changes and the listeners hear of it; a bridge that comes up reports its SSID. */
static void set_bridge(void *self, const char *address, int connected) {
  void *property = CSharp_IBrasatecBridgeProxy_getProperty(self, BridgePropertyTypeProxy_BPT_Connection);
  Obj *event = obj_new("BridgePropertyEventProxy");
  void *v;
  int i;
  set_int(property, "Value", connected);
  set_ptr(event, "BridgeProperty", property);
  v = vec_of(self, "BridgePropertyChangedListener", "Listeners");
  for (i = 0; i < vec_size(v); i++) {
    Obj *l = obj_of(vec_at(v, i).p);
    if (l && !l->deleted && l->cb[0]) ((cb_p)l->cb[0])(l, event);
  }
  if (!connected) return;
  v = vec_of(self, "BridgeUpdateListener", "Listeners");
  for (i = 0; i < vec_size(v); i++) {
    Obj *l = obj_of(vec_at(v, i).p);
    if (l && !l->deleted && l->cb[0]) ((cb_s)l->cb[0])(l, address);
  }
}

void CSharp_IBrasatecBridgeProxy_EnableBridge(void *self, const char *address) {
  if (!address || !*address) { stub_throw(MODULE, "No bridge address"); return; }
  set_str(self, "Address", address);
  set_bridge(self, address, 1);
}

void CSharp_IBrasatecBridgeProxy_DisableBridge(void *self) {
  char *address = get_str(self, "Address");
  set_bridge(self, address, 0);
  free(address);
}
