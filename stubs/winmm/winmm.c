/* Stand-in for winmm.dll (the waveOut sound device used by NAudio's WaveOutEvent) on this machine;
 * not part of ClockWidget itself. Nothing is played: each buffer written is counted and marked done
 * at once; WaveOutEvent's own wait (DesiredLatency, 300 ms) paces playback to about real time. */
#include <math.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define WHDR_DONE 1u
#define WHDR_PREPARED 2u
#define WHDR_INQUEUE 0x10u
#define MMSYSERR_INVALHANDLE 5
#define MMSYSERR_INVALPARAM 11
#define TIME_BYTES 4

#pragma pack(push, 2)
typedef struct { uint16_t tag, channels; uint32_t rate, avg_bytes; uint16_t align, bits; } WAVEFORMAT;
#pragma pack(pop)
typedef struct {                   /* WAVEHDR, natural 64-bit layout (48 bytes) */
    char *lpData; uint32_t dwBufferLength, dwBytesRecorded; void *dwUser;
    uint32_t dwFlags, dwLoops; void *lpNext, *reserved;
} WAVEHDR;
typedef struct { uint32_t wType, cb; uint32_t pad[2]; } MMTIME;
struct dev { uint64_t bytes; };

static uint32_t volume = 0xFFFFFFFFu;
#define LOG(...) (fprintf(stderr, "winmm-standin: " __VA_ARGS__), fputc('\n', stderr))

int waveOutGetNumDevs(void) { return 1; }

int waveOutOpen(struct dev **h, intptr_t dev_id, const WAVEFORMAT *f, intptr_t cb, intptr_t inst, int flags)
{
    (void)cb; (void)inst;
    if (!h || !f) return MMSYSERR_INVALPARAM;
    *h = calloc(1, sizeof(struct dev));
    LOG("waveOutOpen device %ld flags 0x%x: format tag %u, %u ch, %u Hz, %u bytes/s, align %u, %u bits -> %p",
        (long)dev_id, flags, f->tag, f->channels, f->rate, f->avg_bytes, f->align, f->bits, (void *)*h);
    return 0;
}

int waveOutPrepareHeader(struct dev *h, WAVEHDR *hdr, int size)
{
    (void)size;
    if (!h) return MMSYSERR_INVALHANDLE;
    hdr->dwFlags |= WHDR_PREPARED;
    return 0;
}

int waveOutUnprepareHeader(struct dev *h, WAVEHDR *hdr, int size)
{
    (void)size;
    if (!h) return MMSYSERR_INVALHANDLE;
    hdr->dwFlags &= ~WHDR_PREPARED;
    return 0;
}

int waveOutWrite(struct dev *h, WAVEHDR *hdr, int size)
{
    (void)size;
    if (!h) return MMSYSERR_INVALHANDLE;
    /* peak of the samples, read as 32-bit float (what NAudio's WaveChannel32 hands over) */
    float peak = 0, s;
    for (uint32_t i = 0; i + sizeof s <= hdr->dwBufferLength; i += sizeof s) {
        memcpy(&s, hdr->lpData + i, sizeof s);
        if (fabsf(s) > peak) peak = fabsf(s);
    }
    h->bytes += hdr->dwBufferLength;
    hdr->dwFlags = (hdr->dwFlags & ~WHDR_INQUEUE) | WHDR_DONE;
    LOG("waveOutWrite %u bytes, %llu total, peak %.3f", hdr->dwBufferLength, (unsigned long long)h->bytes, peak);
    return 0;
}

int waveOutGetPosition(struct dev *h, MMTIME *t, int size)
{
    (void)size;
    if (!h) return MMSYSERR_INVALHANDLE;
    /* bytes accepted so far (each buffer is consumed at once): runs up to one latency ahead */
    t->wType = TIME_BYTES;
    t->cb = (uint32_t)h->bytes;
    return 0;
}

int waveOutReset(struct dev *h)   { if (!h) return MMSYSERR_INVALHANDLE; LOG("waveOutReset"); h->bytes = 0; return 0; }
int waveOutPause(struct dev *h)   { if (!h) return MMSYSERR_INVALHANDLE; LOG("waveOutPause"); return 0; }
int waveOutRestart(struct dev *h) { if (!h) return MMSYSERR_INVALHANDLE; LOG("waveOutRestart"); return 0; }
int waveOutClose(struct dev *h)   { if (!h) return MMSYSERR_INVALHANDLE; LOG("waveOutClose"); free(h); return 0; }

int waveOutSetVolume(void *h, uint32_t v) { (void)h; volume = v; LOG("waveOutSetVolume 0x%08x", v); return 0; }
int waveOutGetVolume(void *h, uint32_t *v) { (void)h; if (!v) return MMSYSERR_INVALPARAM; *v = volume; return 0; }
