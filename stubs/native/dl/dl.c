/*
 * Stand-in for Android's libdl (libdl.so), which 015's NativeDependencyLoader calls through DllImport("dl"):
 * dlopen and dlclose of the C library, with Android's search for a bare library name added: the app's own native
 * library folder, here the folder this libdl.so was placed in (each program's output folder), after the default
 * search path. A name that reaches it as UTF-16 (the form this host's marshalling gives [MarshalAs(LPTStr)] strings,
 * where Android's gives UTF-8) is read as such.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <limits.h>
#include <stdio.h>
#include <string.h>

static void *(*real_dlopen)(const char *, int);
static int (*real_dlclose)(void *);

static void resolve(void)
{
  if (real_dlopen == NULL)
  {
    real_dlopen = (void *(*)(const char *, int)) dlsym(RTLD_NEXT, "dlopen");
    real_dlclose = (int (*)(void *)) dlsym(RTLD_NEXT, "dlclose");
  }
}

/* ASCII of a UTF-16LE string: "l\0i\0b\0..." becomes "lib...". */
static const char *narrow(const char *name, char *buffer, size_t size)
{
  if (name == NULL || name[0] == '\0' || name[1] != '\0')
    return name;
  size_t i = 0;
  for (; i + 1 < size && (name[2 * i] != '\0' || name[2 * i + 1] != '\0'); i++)
    buffer[i] = name[2 * i];
  buffer[i] = '\0';
  return buffer;
}

void *dlopen(const char *filename, int flags)
{
  char name[PATH_MAX];
  resolve();
  filename = narrow(filename, name, sizeof name);
  void *handle = real_dlopen(filename, flags);
  if (handle != NULL || filename == NULL || strchr(filename, '/') != NULL)
    return handle;
  Dl_info self;
  if (dladdr((void *) &resolve, &self) == 0 || self.dli_fname == NULL)
    return NULL;
  char path[PATH_MAX];
  const char *slash = strrchr(self.dli_fname, '/');
  int dir = slash != NULL ? (int) (slash - self.dli_fname) : 1;
  snprintf(path, sizeof path, "%.*s/%s", dir, slash != NULL ? self.dli_fname : ".", filename);
  return real_dlopen(path, flags);
}

int dlclose(void *handle)
{
  resolve();
  return real_dlclose(handle);
}
