/* Stand-in for the receiver files of the RSeries driver library (BrimetoBrasatecGnss,
 * IBrasatecReceiverFilesProxy): the files stored on the simulated receiver (the scenario's storedfile
 * lines, then the files its logging sessions write, datalog.c), listed with the memory left, imported
 * chunk by chunk into a folder with progress, deleted one by one or all with progress; imports and
 * deletions stop when cancelled. A stored file holds the scenario's epochs as records. */
#include "swigstub.h"
#include <time.h>
#include <unistd.h>
#include "swigenums.h"
#include "scenario.h"
#include "files.h"

#define MODULE 0 /* BrimetoBrasatecGnssPINVOKE */
#define CHUNK 1024

typedef struct Content { char *data; size_t len, cap; } Content;
static pthread_mutex_t content_mu = PTHREAD_MUTEX_INITIALIZER;

void *receiver_of(void *feature) { Obj *o = obj_of(feature); return o && o->owner ? o->owner : feature; }

double receiver_time(void) {
  struct timespec now;
  clock_gettime(CLOCK_REALTIME, &now);
  return now.tv_sec + now.tv_nsec / 1e9;
}

void receiver_file_append(void *file, const char *bytes, size_t n) {
  Obj *o = obj_of(file);
  Content *c;
  if (!o) return;
  pthread_mutex_lock(&content_mu);
  c = (Content *)o->state;
  if (c->len + n > c->cap) { c->cap = (c->len + n) * 2; c->data = (char *)realloc(c->data, c->cap); }
  memcpy(c->data + c->len, bytes, n);
  c->len += n;
  pthread_mutex_unlock(&content_mu);
  set_int(file, "Size", (long long)c->len);
}

void receiver_file_truncate(void *file, long long size) {
  Obj *o = obj_of(file);
  if (!o) return;
  pthread_mutex_lock(&content_mu);
  if ((size_t)size < ((Content *)o->state)->len) ((Content *)o->state)->len = (size_t)size;
  pthread_mutex_unlock(&content_mu);
  set_int(file, "Size", size);
}

void *receiver_file_create(void *sensor, const char *name, long long created) {
  Obj *f = obj_new("ReceiverFileInfoProxy");
  f->state = calloc(1, sizeof(Content));
  set_str(f, "FileName", name);
  set_int(f, "Created", created);
  set_int(f, "Size", 0);
  set_int(f, "Logging", 0);
  vec_add_ptr(receiver_files(sensor), f);
  return f;
}

/* A stored file of the scenario: the epoch records, repeated up to its size. */
static void load_file(const char *rest, void *sensor) {
  char name[128], record[200];
  long long created, size, n = 0;
  void *f;
  int k = 0;
  if (sscanf(rest, "%127s %lld %lld", name, &created, &size) != 3) return;
  f = receiver_file_create(sensor, name, created);
  while (n < size && scenario.nepochs) {
    const Epoch *e = &scenario.epochs[k++ % scenario.nepochs];
    int len = snprintf(record, sizeof record, "%.0f %.7f %.7f %.3f %s %d\n", e->gps, e->lat, e->lon, e->h, e->solution, e->sats);
    if (n + len > size) len = (int)(size - n);
    receiver_file_append(f, record, len);
    n += len;
  }
}

void *receiver_files(void *sensor) {
  if (!has_field(sensor, "ReceiverFiles")) {
    vec_of(sensor, "ReceiverFiles", "ReceiverFileInfoVector");
    scenario_load();
    scenario_each("storedfile", (void (*)(const char *, void *))load_file, sensor);
  }
  return vec_of(sensor, "ReceiverFiles", "ReceiverFileInfoVector");
}

static void read_memory(const char *rest, void *total) { sscanf(rest, "%lld", (long long *)total); }

long long receiver_memory_left(void *files) {
  static long long memory = -1;
  long long total;
  int i;
  LOCK();
  if (memory < 0) { memory = 0; scenario_each("storagememory", read_memory, &memory); }
  total = memory;
  UNLOCK();
  for (i = 0; i < vec_size(files); i++) total -= get_int(vec_at(files, i).p, "Size");
  return total;
}

long long receiver_available_memory(void *sensor) { return receiver_memory_left(receiver_files(sensor)); }

void *receiver_file_find(void *sensor, const char *name) {
  void *v = receiver_files(sensor);
  int i;
  for (i = 0; i < vec_size(v); i++) {
    void *f = vec_at(v, i).p;
    char *n = get_str(f, "FileName");
    int same = !strcmp(n, name);
    free(n);
    if (same) return f;
  }
  return NULL;
}

void receiver_file_remove(void *sensor, void *file) { vec_remove(receiver_files(sensor), file); }

/* The file the request names, or an error for the caller. */
static void *requested_file(void *self, void *info) {
  char *name = get_str(info, "FileName"), msg[300];
  void *f = receiver_file_find(receiver_of(self), name);
  if (!f) { snprintf(msg, sizeof msg, "No file %s on the receiver", name); stub_throw(MODULE, msg); }
  free(name);
  return f;
}

void *CSharp_IBrasatecReceiverFilesProxy_readFileList(void *self) {
  void *sensor = receiver_of(self), *files = receiver_files(sensor);
  Obj *container = obj_new("ReceiverFileListContainerProxy");
  void *list = get_obj(container, "List", "ReceiverFileInfoVector");
  int i;
  for (i = 0; i < vec_size(files); i++) {
    void *f = vec_at(files, i).p, *copy;
    char *name = get_str(f, "FileName");
    copy = obj_new("ReceiverFileInfoProxy");
    set_str(copy, "FileName", name);
    set_int(copy, "Created", get_int(f, "Created"));
    set_int(copy, "Size", get_int(f, "Size"));
    vec_add_ptr(list, copy);
    free(name);
  }
  set_int(container, "AvailableMemory", receiver_available_memory(sensor));
  return container;
}

static void progress(void *self, const char *listeners, const char *tag, int percent) {
  Obj *p = obj_new(tag);
  set_int(p, "Progress", percent);
  notify(self, listeners, p);
}

/* Copies the file's bytes into the folder chunk by chunk, reporting each new percentage; a cancel
 * stops the copy and leaves no partial file. */
void CSharp_IBrasatecReceiverFilesProxy_importFile(void *self, void *info, const char *folder) {
  void *f = requested_file(self, info);
  char path[700], msg[800];
  FILE *out;
  size_t done = 0, len;
  int last = -1;
  Content copy;
  if (!f) return;
  {
    char *name = get_str(f, "FileName");
    snprintf(path, sizeof path, "%s/%s", folder, name);
    free(name);
  }
  out = fopen(path, "wb");
  if (!out) { snprintf(msg, sizeof msg, "Cannot write %s", path); stub_throw(MODULE, msg); return; }
  pthread_mutex_lock(&content_mu);
  len = ((Content *)obj_of(f)->state)->len;
  copy.data = (char *)malloc(len + 1);
  memcpy(copy.data, ((Content *)obj_of(f)->state)->data, len);
  pthread_mutex_unlock(&content_mu);
  set_int(self, "ImportCancelled", 0);
  while (done < len || last < 0) {
    size_t n = len - done < CHUNK ? len - done : CHUNK;
    int percent;
    if (get_int(self, "ImportCancelled")) break;
    fwrite(copy.data + done, 1, n, out);
    done += n;
    percent = len ? (int)(done * 100 / len) : 100;
    if (percent != last) progress(self, "FileImportProgressListener", "FileImportProgressProxy", last = percent);
    usleep(100 * 1000);
  }
  fclose(out);
  free(copy.data);
  if (done < len) unlink(path);
}

void CSharp_IBrasatecReceiverFilesProxy_cancelImport(void *self) { set_int(self, "ImportCancelled", 1); }

static int deletable(void *f) {
  char msg[300], *name;
  if (!get_int(f, "Logging")) return 1;
  name = get_str(f, "FileName");
  snprintf(msg, sizeof msg, "File %s is being logged", name);
  free(name);
  stub_throw(MODULE, msg);
  return 0;
}

void CSharp_IBrasatecReceiverFilesProxy_deleteFile(void *self, void *info) {
  void *f = requested_file(self, info);
  if (f && deletable(f)) receiver_file_remove(receiver_of(self), f);
}

/* Deletes the files one by one (but not one being logged), reporting the share deleted; a cancel
 * keeps the files not yet deleted. */
void CSharp_IBrasatecReceiverFilesProxy_deleteAllFiles(void *self) {
  void *sensor = receiver_of(self), *files = receiver_files(sensor);
  int total = vec_size(files), deleted = 0, i = 0;
  set_int(self, "DeleteCancelled", 0);
  while (i < vec_size(files) && !get_int(self, "DeleteCancelled")) {
    void *f = vec_at(files, i).p;
    if (get_int(f, "Logging")) { i++; continue; }
    receiver_file_remove(sensor, f);
    progress(self, "DeleteFilesProgressListener", "DeleteFilesProgressProxy", ++deleted * 100 / total);
    usleep(300 * 1000);
  }
}

void CSharp_IBrasatecReceiverFilesProxy_cancelDeleteAllFiles(void *self) { set_int(self, "DeleteCancelled", 1); }
