/*
 * Stand-in for the native ITRF library (libITRFTransformer.so) behind 009's ITRFTransformerPInvoke.
 * Real frame maths, no canned answers:
 *  - geodetic <-> geocentric on the GRS80 ellipsoid (latitude/longitude in degrees, heights in metres);
 *  - 14-parameter Helmert transformation (IERS convention X2 = X1 + T + D*X1 + R*X1, parameters moved to the epoch
 *    of use with their rates) between the frames below, through ITRF2014 as the hub. Parameters are the published
 *    ones: IERS ITRF2014 -> ITRF2008..ITRF88 (epoch 2010.0), ITRF2020 -> ITRF2014 (epoch 2015.0), EUREF
 *    ITRF2014 -> ETRF2000 (epoch 2010.0), ETRF89 as ITRF89 turned by the ETRS89 rotation rates (0.11, 0.57, -0.71 mas/y
 *    from 1989.0); WGS84 is taken as ITRF2008 (the G1762 alignment);
 *  - a change of epoch moves the point with its tectonic plate (ITRF2014-PMM rotation poles) when a plate is named.
 * Frames: ITRF2020 ITRF2014 ITRF2008 ITRF2005 ITRF2000 ITRF97 ITRF96 ITRF94 ITRF93 ITRF92 ITRF91 ITRF90 ITRF89
 * ITRF88 ETRF2000 ETRF89 WGS84 (names compared without case), or the EPSG ids the program's frame table gives them
 * (4326 WGS84, 7789 ITRF2005, 7790 ITRF2008, 4258 ETRF89, 11315 ETRF2000). The datum a position keeps: ETRF2000 (11315)
 * on the stable part of Europe, none elsewhere.
 *
 * Geoid grid file (.ggf), plain text, whitespace separated:
 *   line 1:  GGF <model name> <wgs84 based: 1 or 0>
 *   line 2:  <south lat> <north lat> <west lon> <east lon> <lat step> <lon step>     (degrees)
 *   then:    the undulations in metres, rows from south to north, each row from west to east
 *            ((north-south)/latstep + 1 rows of (east-west)/lonstep + 1 values).
 * Undulations are interpolated bilinearly; the geoid calls take latitude/longitude in radians.
 * Results: 0 success, -3 file not found, -4 invalid file, -6 point outside the grid, -7 unknown geoid id.
 */
#include <ctype.h>
#include <math.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef char *(*string_callback)(const char *);
static string_callback itrf_string_cb, geoid_string_cb;

void RegisterStringCallback_ITRFTransformer(string_callback cb) { itrf_string_cb = cb; }
void RegisterStringCallback_GeoidTransformer(string_callback cb) { geoid_string_cb = cb; }

/* Strings handed back to C# are made by its own callback (the marshaller frees them). */
static char *managed_string(string_callback cb, const char *s)
{
  if (s == NULL)
    return NULL;
  return cb != NULL ? cb(s) : strdup(s);
}

/* ---------- ellipsoid ---------- */
static const double A = 6378137.0, F = 1.0 / 298.257222101;
#define D2R (M_PI / 180.0)

void CSharp_TimeDependentTransformer_GeoToXyz(double l, double g, double h, double *x, double *y, double *z)
{
  double e2 = F * (2 - F), lat = l * D2R, lon = g * D2R;
  double n = A / sqrt(1 - e2 * sin(lat) * sin(lat));
  *x = (n + h) * cos(lat) * cos(lon);
  *y = (n + h) * cos(lat) * sin(lon);
  *z = (n * (1 - e2) + h) * sin(lat);
}

void CSharp_TimeDependentTransformer_XyzToGeo(double x, double y, double z, double *l, double *g, double *h)
{
  double e2 = F * (2 - F), p = hypot(x, y), lat = atan2(z, p * (1 - e2)), n = A;
  for (int i = 0; i < 10; i++)
  {
    n = A / sqrt(1 - e2 * sin(lat) * sin(lat));
    lat = atan2(z + e2 * n * sin(lat), p);
  }
  n = A / sqrt(1 - e2 * sin(lat) * sin(lat));
  *l = lat / D2R;
  *g = atan2(y, x) / D2R;
  *h = fabs(cos(lat)) > 1e-10 ? p / cos(lat) - n : fabs(z) - n * (1 - e2);
}

/* ---------- frames ---------- */
/* From ITRF2014 to the frame: T mm, D ppb, R mas, then their rates per year, at epoch t0. */
typedef struct { const char *name; double refEpoch, t0, p[7], r[7]; const char *epsg; } frame;
static const frame frames[] = {
  { "ITRF2014", 2010.0, 2010.0, { 0, 0, 0, 0, 0, 0, 0 }, { 0, 0, 0, 0, 0, 0, 0 } },
  { "ITRF2020", 2015.0, 2015.0, { 1.4, 0.9, -1.4, 0.42, 0, 0, 0 }, { 0.0, 0.1, -0.2, 0, 0, 0, 0 } },
  { "ITRF2008", 2005.0, 2010.0, { 1.6, 1.9, 2.4, -0.02, 0, 0, 0 }, { 0.0, 0.0, -0.1, 0.03, 0, 0, 0 }, "7790" },
  { "WGS84", 2005.0, 2010.0, { 1.6, 1.9, 2.4, -0.02, 0, 0, 0 }, { 0.0, 0.0, -0.1, 0.03, 0, 0, 0 }, "4326" },
  { "ITRF2005", 2000.0, 2010.0, { 2.6, 1.0, -2.3, 0.92, 0, 0, 0 }, { 0.3, 0.0, -0.1, 0.03, 0, 0, 0 }, "7789" },
  { "ITRF2000", 1997.0, 2010.0, { 0.7, 1.2, -26.1, 2.12, 0, 0, 0 }, { 0.1, 0.1, -1.9, 0.11, 0, 0, 0 } },
  { "ITRF97", 1997.0, 2010.0, { 7.4, -0.5, -62.8, 3.80, 0, 0, 0.26 }, { 0.1, -0.5, -3.3, 0.12, 0, 0, 0.02 } },
  { "ITRF96", 1997.0, 2010.0, { 7.4, -0.5, -62.8, 3.80, 0, 0, 0.26 }, { 0.1, -0.5, -3.3, 0.12, 0, 0, 0.02 } },
  { "ITRF94", 1993.0, 2010.0, { 7.4, -0.5, -62.8, 3.80, 0, 0, 0.26 }, { 0.1, -0.5, -3.3, 0.12, 0, 0, 0.02 } },
  { "ITRF93", 1988.0, 2010.0, { -50.4, 3.3, -60.2, 4.29, -2.81, -3.38, 0.40 }, { -2.8, -0.1, -2.5, 0.12, -0.11, -0.19, 0.07 } },
  { "ITRF92", 1988.0, 2010.0, { 15.4, 1.5, -70.8, 3.09, 0, 0, 0.26 }, { 0.1, -0.5, -3.3, 0.12, 0, 0, 0.02 } },
  { "ITRF91", 1988.0, 2010.0, { 27.4, 15.5, -76.8, 4.49, 0, 0, 0.26 }, { 0.1, -0.5, -3.3, 0.12, 0, 0, 0.02 } },
  { "ITRF90", 1988.0, 2010.0, { 25.4, 11.5, -92.8, 4.79, 0, 0, 0.26 }, { 0.1, -0.5, -3.3, 0.12, 0, 0, 0.02 } },
  { "ITRF89", 1988.0, 2010.0, { 30.4, 35.5, -130.8, 8.19, 0, 0, 0.26 }, { 0.1, -0.5, -3.3, 0.12, 0, 0, 0.02 } },
  { "ITRF88", 1988.0, 2010.0, { 25.4, -0.5, -154.8, 11.29, 0.10, 0, 0.26 }, { 0.1, -0.5, -3.3, 0.12, 0, 0, 0.02 } },
  { "ETRF89", 1989.0, 2010.0, { 30.4, 35.5, -130.8, 8.19, 2.31, 11.97, -14.65 }, { 0.1, -0.5, -3.3, 0.12, 0.11, 0.57, -0.69 }, "4258" },
  { "ETRF2000", 2000.0, 2010.0, { 54.7, 52.2, -74.1, 2.12, 1.701, 10.290, -16.632 }, { 0.1, 0.1, -1.9, 0.11, 0.081, 0.490, -0.792 }, "11315" },
};

/* ITRF2014-PMM plate rotation poles, mas per year. */
typedef struct { const char *name; double w[3]; } plate;
static const plate plates[] = {
  { "Amur", { -0.131, -0.551, 0.837 } },      { "Antarctica", { -0.248, -0.324, 0.675 } },
  { "Arabian", { 1.154, -0.136, 1.444 } },    { "Australia", { 1.510, 1.182, 1.215 } },
  { "Caribbean", { 0.049, -1.088, 0.664 } },  { "Eurasia", { -0.085, -0.531, 0.770 } },
  { "India", { 1.154, -0.005, 1.454 } },      { "Nazca", { -0.333, -1.544, 1.623 } },
  { "NorthAmerica", { 0.024, -0.694, -0.063 } }, { "Nubian", { 0.099, -0.614, 0.733 } },
  { "Pacific", { -0.409, 1.047, -2.169 } },   { "SouthAmerica", { -0.270, -0.301, -0.140 } },
  { "Somalia", { -0.121, -0.794, 0.884 } },
};

#define MAS (D2R / 3600000.0)

static const frame *find_frame(const char *name)
{
  if (name == NULL)
    return NULL;
  for (size_t i = 0; i < sizeof frames / sizeof frames[0]; i++)
    if (strcasecmp(frames[i].name, name) == 0 || (frames[i].epsg != NULL && strcmp(frames[i].epsg, name) == 0))
      return &frames[i];
  return NULL;
}

static const plate *find_plate(const char *name)
{
  if (name == NULL)
    return NULL;
  for (size_t i = 0; i < sizeof plates / sizeof plates[0]; i++)
    if (strcasecmp(plates[i].name, name) == 0)
      return &plates[i];
  return NULL;
}

/* Helmert from ITRF2014 to f at epoch t (sign +1), or back (sign -1). */
static void helmert(const frame *f, double t, int sign, double v[3])
{
  double q[7];
  for (int i = 0; i < 7; i++)
    q[i] = sign * (f->p[i] + f->r[i] * (t - f->t0));
  double T[3] = { q[0] * 1e-3, q[1] * 1e-3, q[2] * 1e-3 }, D = q[3] * 1e-9;
  double R1 = q[4] * MAS, R2 = q[5] * MAS, R3 = q[6] * MAS, x = v[0], y = v[1], z = v[2];
  v[0] = x + T[0] + D * x - R3 * y + R2 * z;
  v[1] = y + T[1] + R3 * x + D * y - R1 * z;
  v[2] = z + T[2] - R2 * x + R1 * y + D * z;
}

typedef struct { int unused; } TimeDependentTransformer;

void *CSharp_new_TimeDependentTransformer(void) { return calloc(1, sizeof(TimeDependentTransformer)); }
void CSharp_delete_TimeDependentTransformer(void *self) { free(self); }

double CSharp_TimeDependentTransformer_GetFrameReferenceEpoch(void *self, const char *name)
{
  const frame *f = find_frame(name);
  return f != NULL ? f->refEpoch : 0.0;
}

/* The datum a position keeps, by its EPSG id: ETRF2000 on the stable part of Europe, else none. */
char *CSharp_TimeDependentTransformer_GetFrameNameFromPosition(void *self, double l, double g, double h)
{
  if (l >= 34.0 && l <= 72.0 && g >= -11.0 && g <= 32.0)
    return managed_string(itrf_string_cb, "11315");
  return NULL;
}

_Bool CSharp_TimeDependentTransformer_Transform(void *self, const char *srcName, const char *plateName, double fromTime,
    double l, double g, double h, const char *dstName, double toTime, double *lOut, double *gOut, double *hOut)
{
  const frame *dst = find_frame(dstName), *src = srcName != NULL ? find_frame(srcName) : dst;
  const plate *pl = find_plate(plateName);
  *lOut = l;
  *gOut = g;
  *hOut = h;
  if (src == NULL || dst == NULL || (plateName != NULL && pl == NULL))
    return 0;
  double v[3];
  CSharp_TimeDependentTransformer_GeoToXyz(l, g, h, &v[0], &v[1], &v[2]);
  helmert(src, fromTime, -1, v);
  if (pl != NULL)
  {
    double dt = toTime - fromTime, w[3] = { pl->w[0] * MAS, pl->w[1] * MAS, pl->w[2] * MAS };
    double x = v[0], y = v[1], z = v[2];
    v[0] += (w[1] * z - w[2] * y) * dt;
    v[1] += (w[2] * x - w[0] * z) * dt;
    v[2] += (w[0] * y - w[1] * x) * dt;
  }
  helmert(dst, toTime, +1, v);
  CSharp_TimeDependentTransformer_XyzToGeo(v[0], v[1], v[2], lOut, gOut, hOut);
  return 1;
}

/* ---------- geoid grids ---------- */
typedef struct { int used, wgs84; char name[128]; double s, n, w, e, dlat, dlon; int rows, cols; double *u; } geoid;
#define MAX_GEOIDS 16
static geoid geoids[MAX_GEOIDS];

int CSharp_GeoidTransformer_new(const char *path, int *id)
{
  FILE *fp = fopen(path, "r");
  if (fp == NULL)
    return -3;
  geoid gd = { 0 };
  char magic[8];
  int ok = fscanf(fp, "%7s %127s %d %lf %lf %lf %lf %lf %lf", magic, gd.name, &gd.wgs84, &gd.s, &gd.n, &gd.w, &gd.e,
                  &gd.dlat, &gd.dlon) == 9 && strcmp(magic, "GGF") == 0 && gd.dlat > 0 && gd.dlon > 0 && gd.n > gd.s && gd.e > gd.w;
  if (ok)
  {
    gd.rows = (int)lround((gd.n - gd.s) / gd.dlat) + 1;
    gd.cols = (int)lround((gd.e - gd.w) / gd.dlon) + 1;
    gd.u = malloc(sizeof(double) * gd.rows * gd.cols);
    for (int i = 0; ok && i < gd.rows * gd.cols; i++)
      ok = fscanf(fp, "%lf", &gd.u[i]) == 1;
  }
  fclose(fp);
  int slot = 0;
  while (slot < MAX_GEOIDS && geoids[slot].used)
    slot++;
  if (!ok || slot == MAX_GEOIDS)
  {
    free(gd.u);
    return -4;
  }
  gd.used = 1;
  geoids[slot] = gd;
  *id = slot;
  return 0;
}

static geoid *find_geoid(int id) { return id >= 0 && id < MAX_GEOIDS && geoids[id].used ? &geoids[id] : NULL; }

void CSharp_GeoidTransformer_delete(int id)
{
  geoid *gd = find_geoid(id);
  if (gd != NULL)
  {
    free(gd->u);
    memset(gd, 0, sizeof *gd);
  }
}

int CSharp_GeoidTransformer_CalculateGeoidUndulation(int id, double latitude, double longitude, double elevation, double *undulation)
{
  geoid *gd = find_geoid(id);
  *undulation = NAN;
  if (gd == NULL)
    return -7;
  double lat = latitude / D2R, lon = longitude / D2R;
  while (lon > gd->e && lon - 360.0 >= gd->w)
    lon -= 360.0;
  while (lon < gd->w && lon + 360.0 <= gd->e)
    lon += 360.0;
  if (lat < gd->s || lat > gd->n || lon < gd->w || lon > gd->e)
    return -6;
  double fr = (lat - gd->s) / gd->dlat, fc = (lon - gd->w) / gd->dlon;
  int r = fr >= gd->rows - 1 ? gd->rows - 2 : (int)fr, c = fc >= gd->cols - 1 ? gd->cols - 2 : (int)fc;
  double tr = fr - r, tc = fc - c, *u = gd->u + r * gd->cols + c, *v = u + gd->cols;
  *undulation = (1 - tr) * ((1 - tc) * u[0] + tc * u[1]) + tr * ((1 - tc) * v[0] + tc * v[1]);
  return 0;
}

char *CSharp_GeoidTransformer_GetGeoidModelName(int id)
{
  geoid *gd = find_geoid(id);
  return managed_string(geoid_string_cb, gd != NULL ? gd->name : NULL);
}

_Bool CSharp_GeoidTransformer_IsGeoidModelWGS84Based(int id)
{
  geoid *gd = find_geoid(id);
  return gd != NULL && gd->wgs84;
}
