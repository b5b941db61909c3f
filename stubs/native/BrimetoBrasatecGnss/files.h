/* The receiver's file store of the RSeries stand-in (files.c), shared with its data logging (datalog.c):
 * files are ReceiverFileInfoProxy objects (FileName, Created, Size) kept on the sensor, each with its bytes. */
#ifndef FILES_H
#define FILES_H
#include <stddef.h>

/* The sensor a feature object belongs to. */
void *receiver_of(void *feature);
/* The files on the receiver (read from the scenario's file lines the first time). */
void *receiver_files(void *sensor);
/* The memory left on the receiver: its memory of the scenario less the bytes of its files. */
long long receiver_available_memory(void *sensor);
long long receiver_memory_left(void *files);
void *receiver_file_find(void *sensor, const char *name);
void *receiver_file_create(void *sensor, const char *name, long long created);
void receiver_file_append(void *file, const char *bytes, size_t n);
void receiver_file_truncate(void *file, long long size);
void receiver_file_remove(void *sensor, void *file);
/* The receiver's clock (the system's): seconds since 1970. */
double receiver_time(void);
#endif
