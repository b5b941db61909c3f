/* The scenario the simulated RSeries receiver replays (stand-in for the receiver behind the native
 * driver library): its identity, where it answers, and the position epochs and satellites it reports.
 * Read from the file named by BRIMETO_RSERIES_SCENARIO, else rseries.scenario beside the library.
 *   receiver <serial> <model> <firmware> <channels> <receiverId>
 *   bluetooth <name>
 *   ip <host> <port>
 *   epoch <gpsSeconds> <lat> <lon> <height> <hPrec> <vPrec> <hdop> <vdop> <pdop> <solution> <satellites>
 *   satellite <system> <prn> <azimuth> <elevation> <snr1> <snr2> <used 0|1>
 *   tilt <x> <y>
 *   storagememory <bytes>; storedfile <name> <created s since 1970> <bytes> (files.c)
 *   logsessiontypes <static|staticcontroller|faststatic|faststaticcontroller|scheduled|continue|check>...; logsession <name> <start> <seconds> <interval> (datalog.c)
 *   antenna <internal|external> <id> <serial> <radius> <mark to phase centre> <height> <method> <methods...> (antenna.c)
 *   bubble calibration <last s since 1970> <limit days>; bubble tilt <x> <y> (bubble.c)
 *   imu modes <off|surveypole|offroadvehicle>...; imu calibration <last> <limit days>; imu pole <m>; imu sample <yaw> <pitch> <roll> (inertial.c)
 *   calibration <bias|misalignment|misalignmentreset> <step description> (calibration.c)
 *   rtk link <link> <source>...; rtk xfill <source>... (rtk.c; its RTX caster: rtxcaster.settings beside the scenario)
 *   radio <protocol> <powers,..|-> <speeds,..|-> <sensitivities,..|->; nmeaport <port>...; subscription <type> <yyyy-mm-dd>; imualign <yaw> <pitch> <roll> (config.c)
 * Each feature may read lines of its own keyword with scenario_each().
 * solution: autonomous, sbas, differential, rtkfloat, rtkfixed, rtx; system: gps, glonass, galileo, beidou, qzss, sbas. */
#ifndef SCENARIO_H
#define SCENARIO_H
#include <dlfcn.h>
#include <libgen.h>

#define SC_MAX 64
typedef struct Epoch { double gps, lat, lon, h, hprec, vprec, hdop, vdop, pdop; char solution[16]; int sats; } Epoch;
typedef struct Sat { char system[12]; int prn; double az, el, snr1, snr2; int used; } Sat;
typedef struct Scenario {
  int loaded;
  char serial[32], model[32], firmware[32], bluetooth[64], host[64];
  int channels, receiverId, port, nepochs, nsats;
  double tiltX, tiltY;
  Epoch epochs[SC_MAX];
  Sat sats[SC_MAX];
  char error[300];
} Scenario;

static Scenario scenario;

static void scenario_path(char *buf, size_t n) {
  const char *env = getenv("BRIMETO_RSERIES_SCENARIO");
  Dl_info info;
  if (env && *env) { snprintf(buf, n, "%s", env); return; }
  if (dladdr((void *)scenario_path, &info) && info.dli_fname) {
    char dir[512];
    snprintf(dir, sizeof dir, "%s", info.dli_fname);
    snprintf(buf, n, "%s/rseries.scenario", dirname(dir));
  } else snprintf(buf, n, "rseries.scenario");
}

/* Returns 0 when the scenario is read; the reason is left in scenario.error otherwise. */
static int scenario_load(void) {
  char path[600], line[400];
  FILE *f;
  if (scenario.loaded) return 0;
  scenario_path(path, sizeof path);
  f = fopen(path, "r");
  if (!f) { snprintf(scenario.error, sizeof scenario.error, "No receiver scenario at %s", path); return -1; }
  while (fgets(line, sizeof line, f)) {
    Epoch *e = &scenario.epochs[scenario.nepochs];
    Sat *s = &scenario.sats[scenario.nsats];
    if (sscanf(line, "receiver %31s %31s %31s %d %d", scenario.serial, scenario.model, scenario.firmware, &scenario.channels, &scenario.receiverId) == 5) continue;
    if (sscanf(line, "bluetooth %63s", scenario.bluetooth) == 1) continue;
    if (sscanf(line, "ip %63s %d", scenario.host, &scenario.port) == 2) continue;
    if (sscanf(line, "tilt %lf %lf", &scenario.tiltX, &scenario.tiltY) == 2) continue;
    if (scenario.nepochs < SC_MAX && sscanf(line, "epoch %lf %lf %lf %lf %lf %lf %lf %lf %lf %15s %d", &e->gps, &e->lat, &e->lon, &e->h,
               &e->hprec, &e->vprec, &e->hdop, &e->vdop, &e->pdop, e->solution, &e->sats) == 11) { scenario.nepochs++; continue; }
    if (scenario.nsats < SC_MAX && sscanf(line, "satellite %11s %d %lf %lf %lf %lf %d", s->system, &s->prn, &s->az, &s->el, &s->snr1, &s->snr2, &s->used) == 7) { scenario.nsats++; continue; }
  }
  fclose(f);
  scenario.loaded = 1;
  return 0;
}

/* Calls fn with the rest of each scenario line that starts with the keyword (for the features' own lines);
 * returns -1 when there is no scenario. */
static int scenario_each(const char *keyword, void (*fn)(const char *rest, void *ctx), void *ctx) {
  char path[600], line[400];
  size_t n = strlen(keyword);
  FILE *f;
  scenario_path(path, sizeof path);
  f = fopen(path, "r");
  if (!f) return -1;
  while (fgets(line, sizeof line, f)) {
    line[strcspn(line, "\r\n")] = 0;
    if (!strncmp(line, keyword, n) && line[n] == ' ') fn(line + n + 1, ctx);
  }
  fclose(f);
  return 0;
}

#endif
