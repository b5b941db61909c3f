/* Stands in for the object model of the native driver library behind the SWIG *PINVOKE classes
 * of 019/020 (the RSeries driver core): every proxy pointer is an Obj with a type tag, named
 * values, vector items and the director callbacks of listeners. Shared by the generated entry
 * points (gen_swig_stub.py) and the hand-written simulation (sim.c) of each library. */
#ifndef SWIGSTUB_H
#ifndef _GNU_SOURCE
#define _GNU_SOURCE
#endif
#define SWIGSTUB_H
#include <stdlib.h>
#include <string.h>
#include <stdio.h>
#include <pthread.h>

#define STUB_MAGIC 0x5357474fu

enum { V_NONE, V_INT, V_DBL, V_STR, V_PTR };
typedef struct Val { int kind; long long i; double d; char *s; void *p; } Val;
typedef struct Field { char name[64]; Val v; } Field;
typedef struct Obj {
  unsigned magic;
  char tag[80];
  int deleted;
  Field *fields; int nfields, capf;
  Val *items; int nitems, capi;
  void *cb[8];
  struct Obj *owner;
  void *state;
} Obj;

typedef struct ArrayAndSizeBundle { void *array; unsigned int size; } ArrayAndSizeBundle;

static pthread_mutex_t stub_mu = PTHREAD_MUTEX_INITIALIZER;
#define LOCK() pthread_mutex_lock(&stub_mu)
#define UNLOCK() pthread_mutex_unlock(&stub_mu)

static Obj *obj_new(const char *tag) {
  Obj *o = (Obj *)calloc(1, sizeof(Obj));
  o->magic = STUB_MAGIC;
  snprintf(o->tag, sizeof o->tag, "%s", tag);
  return o;
}
static Obj *obj_of(void *p) { Obj *o = (Obj *)p; return (o && o->magic == STUB_MAGIC) ? o : NULL; }
static Field *obj_field(Obj *o, const char *name, int create) {
  int i;
  if (!o) return NULL;
  for (i = 0; i < o->nfields; i++) if (!strcmp(o->fields[i].name, name)) return &o->fields[i];
  if (!create) return NULL;
  if (o->nfields == o->capf) { o->capf = o->capf ? 2 * o->capf : 8; o->fields = (Field *)realloc(o->fields, o->capf * sizeof(Field)); }
  memset(&o->fields[o->nfields], 0, sizeof(Field));
  snprintf(o->fields[o->nfields].name, sizeof o->fields[0].name, "%s", name);
  return &o->fields[o->nfields++];
}
static void set_int(void *p, const char *n, long long v) { Obj *o = obj_of(p); Field *f; LOCK(); f = obj_field(o, n, 1); if (f) { f->v.kind = V_INT; f->v.i = v; } UNLOCK(); }
static void set_dbl(void *p, const char *n, double v) { Obj *o = obj_of(p); Field *f; LOCK(); f = obj_field(o, n, 1); if (f) { f->v.kind = V_DBL; f->v.d = v; } UNLOCK(); }
static void set_str(void *p, const char *n, const char *v) { Obj *o = obj_of(p); Field *f; LOCK(); f = obj_field(o, n, 1); if (f) { free(f->v.s); f->v.kind = V_STR; f->v.s = strdup(v ? v : ""); } UNLOCK(); }
static void set_ptr(void *p, const char *n, void *v) { Obj *o = obj_of(p); Field *f; LOCK(); f = obj_field(o, n, 1); if (f) { f->v.kind = V_PTR; f->v.p = v; } UNLOCK(); }
static long long get_int(void *p, const char *n) { Obj *o = obj_of(p); Field *f; long long r = 0; LOCK(); f = obj_field(o, n, 0); if (f) r = f->v.kind == V_DBL ? (long long)f->v.d : f->v.i; UNLOCK(); return r; }
static double get_dbl(void *p, const char *n) { Obj *o = obj_of(p); Field *f; double r = 0; LOCK(); f = obj_field(o, n, 0); if (f) r = f->v.kind == V_INT ? (double)f->v.i : f->v.d; UNLOCK(); return r; }
static int has_field(void *p, const char *n) { Obj *o = obj_of(p); int r; LOCK(); r = obj_field(o, n, 0) != NULL; UNLOCK(); return r; }
/* Returned strings are freed by the managed marshaller, so each call hands out a copy. */
static char *get_str(void *p, const char *n) { Obj *o = obj_of(p); Field *f; char *r; LOCK(); f = obj_field(o, n, 0); r = strdup(f && f->v.kind == V_STR && f->v.s ? f->v.s : ""); UNLOCK(); return r; }
static void *get_ptr(void *p, const char *n) { Obj *o = obj_of(p); Field *f; void *r = NULL; LOCK(); f = obj_field(o, n, 0); if (f && f->v.kind == V_PTR) r = f->v.p; UNLOCK(); return r; }
/* The object a getter hands out: created once with the getter's return type when nobody set it. */
static void *get_obj(void *p, const char *n, const char *tag) {
  void *r = get_ptr(p, n);
  if (!r && obj_of(p)) { r = obj_new(tag); ((Obj *)r)->owner = (Obj *)p; set_ptr(p, n, r); }
  return r;
}

static void vec_add(void *p, Val v) { Obj *o = obj_of(p); if (!o) return; LOCK(); if (o->nitems == o->capi) { o->capi = o->capi ? 2 * o->capi : 8; o->items = (Val *)realloc(o->items, o->capi * sizeof(Val)); } o->items[o->nitems++] = v; UNLOCK(); }
static void vec_add_int(void *p, long long i) { Val v; memset(&v, 0, sizeof v); v.kind = V_INT; v.i = i; vec_add(p, v); }
static void vec_add_dbl(void *p, double d) { Val v; memset(&v, 0, sizeof v); v.kind = V_DBL; v.d = d; vec_add(p, v); }
static void vec_add_str(void *p, const char *s) { Val v; memset(&v, 0, sizeof v); v.kind = V_STR; v.s = strdup(s ? s : ""); vec_add(p, v); }
static void vec_add_ptr(void *p, void *q) { Val v; memset(&v, 0, sizeof v); v.kind = V_PTR; v.p = q; vec_add(p, v); }
static int vec_size(void *p) { Obj *o = obj_of(p); return o ? o->nitems : 0; }
static Val vec_at(void *p, int i) { Obj *o = obj_of(p); Val v; memset(&v, 0, sizeof v); if (o && i >= 0 && i < o->nitems) v = o->items[i]; return v; }
static void vec_remove(void *p, void *q) { Obj *o = obj_of(p); int i; if (!o) return; LOCK(); for (i = 0; i < o->nitems; i++) if (o->items[i].kind == V_PTR && o->items[i].p == q) { memmove(&o->items[i], &o->items[i + 1], (o->nitems - i - 1) * sizeof(Val)); o->nitems--; break; } UNLOCK(); }
static void vec_clear(void *p) { Obj *o = obj_of(p); if (o) { LOCK(); o->nitems = 0; UNLOCK(); } }
/* A vector value of the object: the field holds a vector object created on first use. */
static void *vec_of(void *p, const char *n, const char *tag) { return get_obj(p, n, tag); }

/* The type hierarchy of the wrappers, emitted by the generator. */
extern const char *stub_bases[][2];
static int stub_isa(const char *tag, const char *target) {
  int guard = 0;
  while (tag && guard++ < 32) {
    int i; const char *next = NULL;
    if (!strcmp(tag, target)) return 1;
    for (i = 0; stub_bases[i][0]; i++) if (!strcmp(stub_bases[i][0], tag)) { next = stub_bases[i][1]; break; }
    tag = next;
  }
  return 0;
}
static void *downcast(void *p, const char *target) { Obj *o = obj_of(p); return (o && stub_isa(o->tag, target)) ? p : NULL; }

/* Director calls: the callback of a listener gets the listener's own pointer first. */
typedef void (*cb_p)(void *, void *);
typedef void (*cb_i)(void *, int);
typedef void (*cb_s)(void *, const char *);
typedef char *(*cb_ret_s)(void *, void *);
typedef unsigned int (*cb_ret_b_s)(void *, const char *);

/* Feature listeners: each listener object of the named vector gets the update, or the streaming state. */
static void notify(void *feature, const char *listeners, void *update) {
  void *v = vec_of(feature, listeners, "Listeners");
  int i;
  for (i = 0; i < vec_size(v); i++) {
    Obj *l = obj_of(vec_at(v, i).p);
    if (l && !l->deleted && l->cb[0]) ((cb_p)l->cb[0])(l, update);
  }
}

static void set_streaming_state(void *feature, int state) {
  void *v = vec_of(feature, "StreamingStateChangedListener", "Listeners");
  int i;
  set_int(feature, "StreamingState", state);
  for (i = 0; i < vec_size(v); i++) {
    Obj *l = obj_of(vec_at(v, i).p);
    if (l && !l->deleted && l->cb[0]) ((cb_i)l->cb[0])(l, state);
  }
}

/* Exception callbacks registered by each SWIG module of this library. */
typedef void (*exc_cb)(const char *);
typedef void (*exc_arg_cb)(const char *, const char *);
#define STUB_MODULES 8
extern exc_cb stub_app_exc[STUB_MODULES];
extern exc_cb stub_invop_exc[STUB_MODULES];
static void stub_throw(int module, const char *msg) { if (stub_app_exc[module]) stub_app_exc[module](msg); }
static void stub_throw_invalid(int module, const char *msg) { if (stub_invop_exc[module]) stub_invop_exc[module](msg); }

#endif
