/* Stand-in for canapi.dll, the driver of the CAN card (a device, not to be had here): only the
 * functions Monitor_2005 calls. Built as libcanapi.so beside the exe; Mono loads it for canapi.dll.
 *   CANAPI_DEVICES  number of cards (default 1)
 *   CANAPI_TYPE     the type GetCanInfo gives (default 0)
 *   CANAPI_TX       file each written frame is appended to as "ID DLC B0 .. Bn" in hex (default stdout)
 *   CANAPI_RX       file followed for received frames, lines of the same form: each is queued and
 *                   WM_MSGCANAPI (0x8064) is posted to the window given with mSetWindowHandle
 *                   (on Mono/X11: a ClientMessage of type _SWF_PostMessageAtom to that window).
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <pthread.h>
#include <unistd.h>
#include <X11/Xlib.h>

typedef struct { uint32_t BaudRate; uint8_t AcceptanceFilterMode; uint32_t AcceptanceCode; uint32_t AcceptanceMask; uint32_t EvtMask; } CANCONFIG;
typedef struct { uint32_t Identifier; uint32_t FrameInformation; uint8_t Data[8]; } CANMESSAGE;

#define WM_MSGCANAPI 0x8064
#define QUEUE_SIZE 4096

static CANMESSAGE queue[QUEUE_SIZE];
static unsigned head, tail;
static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static pthread_t reader;
static int reading;
static long window;

static unsigned env_number(const char *name, unsigned fallback)
{
    const char *v = getenv(name);
    return v && *v ? (unsigned)strtoul(v, NULL, 0) : fallback;
}

static void post_to_window(Display *dpy)
{
    XEvent ev;
    if (!dpy || !window)
        return;
    memset(&ev, 0, sizeof ev);
    ev.xclient.type = ClientMessage;
    ev.xclient.window = (Window)window;
    ev.xclient.message_type = XInternAtom(dpy, "_SWF_PostMessageAtom", False);
    ev.xclient.format = 32;
    ev.xclient.data.l[0] = window;
    ev.xclient.data.l[1] = WM_MSGCANAPI;
    XSendEvent(dpy, (Window)window, False, NoEventMask, &ev);
    XFlush(dpy);
}

/* Follows the RX file as it grows: each line "ID DLC B0 .. Bn" becomes a queued frame. */
static void *follow_rx(void *arg)
{
    const char *path = arg;
    Display *dpy = XOpenDisplay(NULL);
    FILE *f;
    char line[256];

    while (!(f = fopen(path, "r")))
        usleep(100000);
    for (;;) {
        if (!fgets(line, sizeof line, f)) {
            clearerr(f);
            usleep(50000);
            continue;
        }
        CANMESSAGE m;
        unsigned id, dlc, b[8] = {0};
        int n = sscanf(line, "%x %x %x %x %x %x %x %x %x %x", &id, &dlc, &b[0], &b[1], &b[2], &b[3], &b[4], &b[5], &b[6], &b[7]);
        if (n < 2)
            continue;
        memset(&m, 0, sizeof m);
        m.Identifier = id;
        m.FrameInformation = 0x80 | (dlc & 0x0F);
        for (int i = 0; i < 8; i++)
            m.Data[i] = (uint8_t)b[i];
        pthread_mutex_lock(&lock);
        if (tail - head < QUEUE_SIZE)
            queue[tail++ % QUEUE_SIZE] = m;
        pthread_mutex_unlock(&lock);
        post_to_window(dpy);
    }
    return NULL;
}

int GetCanDevices(uint32_t *n) { *n = env_number("CANAPI_DEVICES", 1); return 1; }
uint32_t Version(void) { return 0x2200; }
int OpenCanDevice(uint32_t card) { return card < env_number("CANAPI_DEVICES", 1); }
int CloseCanDevice(uint32_t card) { return 1; }
int GetCanInfo(uint32_t card, uint32_t *type) { *type = env_number("CANAPI_TYPE", 0); return 1; }
int OpenCCLanDevice(uint32_t card, const char *address, const char *password, uint16_t port) { return 1; }
int mGetCanIdentifier(uint32_t card, uint8_t *id) { *id = (uint8_t)card; return 1; }
int mSetCanConfig(uint32_t card, CANCONFIG *cfg) { return 1; }

int mSetWindowHandle(uint32_t card, int hwindow)
{
    const char *rx = getenv("CANAPI_RX");
    window = hwindow;
    if (rx && *rx && !reading) {
        reading = 1;
        pthread_create(&reader, NULL, follow_rx, strdup(rx));
    }
    return 1;
}

int mWriteCanMessages(uint32_t card, CANMESSAGE *msgs, uint32_t count, uint32_t *written)
{
    const char *path = getenv("CANAPI_TX");
    FILE *f;
    if (card >= env_number("CANAPI_DEVICES", 1))
        return 0;
    f = path && *path ? fopen(path, "a") : stdout;
    if (!f)
        return 0;
    for (uint32_t i = 0; i < count; i++) {
        unsigned dlc = msgs[i].FrameInformation & 0x0F;
        fprintf(f, "%08X %X", msgs[i].Identifier, dlc);
        for (unsigned j = 0; j < dlc && j < 8; j++)
            fprintf(f, " %02X", msgs[i].Data[j]);
        fputc('\n', f);
    }
    if (f == stdout)
        fflush(f);
    else
        fclose(f);
    *written = count;
    return 1;
}

int mCanMessagesInQueueRx(uint32_t card, uint32_t *n)
{
    pthread_mutex_lock(&lock);
    *n = tail - head;
    pthread_mutex_unlock(&lock);
    return 1;
}

int mReadCanMessages(uint32_t card, CANMESSAGE *msgs, uint32_t count, uint32_t *read)
{
    uint32_t i = 0;
    pthread_mutex_lock(&lock);
    for (; i < count && head != tail; i++)
        msgs[i] = queue[head++ % QUEUE_SIZE];
    pthread_mutex_unlock(&lock);
    *read = i;
    return 1;
}
