/*
 * Stand-in for the native media library, which can't be had here. It exports the functions that
 * src/Native.cs declares and does their work: reference-counted objects, media buffers in owned
 * or attached memory, and stream descriptions that hold a value for each field.
 * bool is a C int on the managed side.
 */
#include <stdlib.h>
#include <string.h>

enum { KIND_BUFFER, KIND_STREAM_INFO };

typedef struct {
    int refs;
    int kind;
} Reference;

typedef struct {
    Reference ref;
    unsigned char *start;
    int capacity;
    int offset;
    int size;
    int external; /* start belongs to the caller and is never freed here */
} MediaBuffer;

typedef struct {
    Reference ref;
    int mediaType;
    double duration;
    int ID, programNumber, streamType, streamSubType, bitrate, bitrateMode;
    int frameWidth, frameHeight, displayRatioWidth, displayRatioHeight;
    double frameRate;
    int colorFormat, scanType, frameBottomUp;
} StreamInfo;

/* A new object holds one reference. */
static void *new_object(size_t size, int kind) {
    Reference *obj = calloc(1, size);
    if (obj) {
        obj->refs = 1;
        obj->kind = kind;
    }
    return obj;
}

void Reference_retain(Reference *obj) { obj->refs++; }

static void drop_memory(MediaBuffer *b) {
    if (!b->external)
        free(b->start);
    b->start = NULL;
    b->capacity = b->offset = b->size = b->external = 0;
}

void Reference_release(Reference *obj) {
    if (--obj->refs > 0)
        return;
    if (obj->kind == KIND_BUFFER)
        drop_memory((MediaBuffer *)obj);
    free(obj);
}

/* Media buffers */

int MediaBuffer_alloc(MediaBuffer *b, int capacity, int keepData) {
    if (keepData && b->size > capacity)
        return 0;
    unsigned char *mem = NULL;
    if (capacity > 0 && !(mem = malloc(capacity)))
        return 0;
    int size = keepData ? b->size : 0;
    if (size)
        memcpy(mem, b->start + b->offset, size);
    drop_memory(b);
    b->start = mem;
    b->capacity = capacity;
    b->size = size;
    return 1;
}

MediaBuffer *AVBlocksCreateMediaBuffer(int capacity) {
    MediaBuffer *b = new_object(sizeof *b, KIND_BUFFER);
    if (b && !MediaBuffer_alloc(b, capacity, 0)) {
        free(b);
        return NULL;
    }
    return b;
}

void MediaBuffer_free(MediaBuffer *b) { drop_memory(b); }

int MediaBuffer_attach(MediaBuffer *b, unsigned char *bufptr, int size, int setData) {
    drop_memory(b);
    b->start = bufptr;
    b->capacity = size;
    b->size = setData ? size : 0;
    b->external = 1;
    return 1;
}

/* Hands attached memory back and forgets it; owned memory stays. */
unsigned char *MediaBuffer_detach(MediaBuffer *b) {
    if (!b->external)
        return NULL;
    unsigned char *p = b->start;
    drop_memory(b);
    return p;
}

int MediaBuffer_external(MediaBuffer *b) { return b->external; }

void MediaBuffer_clear(MediaBuffer *b) { b->offset = b->size = 0; }

void MediaBuffer_normalize(MediaBuffer *b) {
    if (b->offset && b->size)
        memmove(b->start, b->start + b->offset, b->size);
    b->offset = 0;
}

int MediaBuffer_append(MediaBuffer *b, const void *data, int dataSize) {
    if (b->offset + b->size + dataSize > b->capacity) {
        MediaBuffer_normalize(b);
        if (b->size + dataSize > b->capacity) {
            if (b->external)
                return 0;
            unsigned char *mem = realloc(b->start, b->size + dataSize);
            if (!mem)
                return 0;
            b->start = mem;
            b->capacity = b->size + dataSize;
        }
    }
    memcpy(b->start + b->offset + b->size, data, dataSize);
    b->size += dataSize;
    return 1;
}

void MediaBuffer_remove(MediaBuffer *b, int dataSize) {
    if (dataSize > b->size)
        dataSize = b->size;
    b->offset += dataSize;
    b->size -= dataSize;
}

unsigned char *MediaBuffer_start(MediaBuffer *b) { return b->start; }
unsigned char *MediaBuffer_data(MediaBuffer *b) { return b->start ? b->start + b->offset : NULL; }
int MediaBuffer_dataOffset(MediaBuffer *b) { return b->offset; }
int MediaBuffer_dataSize(MediaBuffer *b) { return b->size; }
int MediaBuffer_capacity(MediaBuffer *b) { return b->capacity; }
int MediaBuffer_freeLinearSpace(MediaBuffer *b) { return b->capacity - b->offset - b->size; }
int MediaBuffer_freeSpace(MediaBuffer *b) { return b->capacity - b->size; }

int MediaBuffer_setData(MediaBuffer *b, int dataOffset, int dataSize) {
    if (dataOffset < 0 || dataSize < 0 || dataOffset + dataSize > b->capacity)
        return 0;
    b->offset = dataOffset;
    b->size = dataSize;
    return 1;
}

/* Stream descriptions: a getter and a setter for each field */

StreamInfo *AVBlocksCreateStreamInfo(int mediaType) {
    StreamInfo *s = new_object(sizeof *s, KIND_STREAM_INFO);
    if (s)
        s->mediaType = mediaType;
    return s;
}

#define FIELD(type, prefix, name, Name) \
    type prefix##_##name(StreamInfo *s) { return s->name; } \
    void prefix##_set##Name(StreamInfo *s, type value) { s->name = value; }

int StreamInfo_mediaType(StreamInfo *s) { return s->mediaType; }
FIELD(double, StreamInfo, duration, Duration)
FIELD(int, StreamInfo, ID, ID)
FIELD(int, StreamInfo, programNumber, ProgramNumber)
FIELD(int, StreamInfo, streamType, StreamType)
FIELD(int, StreamInfo, streamSubType, StreamSubType)
FIELD(int, StreamInfo, bitrate, Bitrate)
FIELD(int, StreamInfo, bitrateMode, BitrateMode)
FIELD(int, VideoStreamInfo, frameWidth, FrameWidth)
FIELD(int, VideoStreamInfo, frameHeight, FrameHeight)
FIELD(int, VideoStreamInfo, displayRatioWidth, DisplayRatioWidth)
FIELD(int, VideoStreamInfo, displayRatioHeight, DisplayRatioHeight)
FIELD(double, VideoStreamInfo, frameRate, FrameRate)
FIELD(int, VideoStreamInfo, colorFormat, ColorFormat)
FIELD(int, VideoStreamInfo, scanType, ScanType)
FIELD(int, VideoStreamInfo, frameBottomUp, FrameBottomUp)
