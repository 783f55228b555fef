/* Stand-in for the Windows API functions the TALSAVEL programs P/Invoke (wininet, user32, kernel32,
 * and the jTTS speech engine), built as libwinapi.so and mapped with Mono <dllmap> lines.
 * FindWindow/PostMessage reach another program's Mono WinForms window through X11: Mono's X11 driver
 * takes a ClientMessage of type _SWF_PostMessageAtom (l[0..3] = hwnd, msg, wParam, lParam) as a
 * posted window message. keybd_event types into the focused window through the XTest extension. */
#include <X11/Xlib.h>
#include <X11/Xatom.h>
#include <X11/keysym.h>
#include <dlfcn.h>
#include <fcntl.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

/* ---- wininet ---- */
#define INTERNET_CONNECTION_LAN 2

/* Connected when the machine has a default route. */
int InternetGetConnectedState(int *flags, int reserved)
{
    char line[256], iface[64];
    unsigned long dest;
    int found = 0;
    FILE *f = fopen("/proc/net/route", "r");
    if (flags) *flags = 0;
    if (!f) return 0;
    while (fgets(line, sizeof line, f))
        if (sscanf(line, "%63s %lx", iface, &dest) == 2 && dest == 0) { found = 1; break; }
    fclose(f);
    if (found && flags) *flags = INTERNET_CONNECTION_LAN;
    return found;
}

/* ---- user32 ---- */
static Display *dpy;

static Display *display(void)
{
    if (!dpy) dpy = XOpenDisplay(NULL);
    return dpy;
}

static int has_title(Display *d, Window w, const char *title)
{
    Atom utf8 = XInternAtom(d, "UTF8_STRING", False), type;
    int format, same = 0;
    unsigned long n, rest;
    unsigned char *v = NULL;
    char *name = NULL;
    if (XGetWindowProperty(d, w, XInternAtom(d, "_NET_WM_NAME", False), 0, 1024, False, utf8,
                           &type, &format, &n, &rest, &v) == Success && v) {
        same = strcmp((char *)v, title) == 0;
        XFree(v);
        if (same) return 1;
    }
    if (XFetchName(d, w, &name) && name) {
        same = strcmp(name, title) == 0;
        XFree(name);
    }
    return same;
}

static Window find_titled(Display *d, Window w, const char *title)
{
    Window root, parent, *kids = NULL, hit = 0;
    unsigned int n, i;
    if (has_title(d, w, title)) return w;
    if (!XQueryTree(d, w, &root, &parent, &kids, &n)) return 0;
    for (i = 0; i < n && !hit; i++) hit = find_titled(d, kids[i], title);
    if (kids) XFree(kids);
    return hit;
}

/* The window whose title is lpWindowName. Mono titles a form's outer X window; the form's handle
 * is its client window, the outer window's child, so that is what is returned. */
long FindWindow(const char *lpClassName, const char *lpWindowName)
{
    Display *d = display();
    Window w, root, parent, *kids = NULL;
    unsigned int n;
    if (!d || !lpWindowName) return 0;
    w = find_titled(d, DefaultRootWindow(d), lpWindowName);
    if (w && XQueryTree(d, w, &root, &parent, &kids, &n) && n > 0) w = kids[0];
    if (kids) XFree(kids);
    return (long)w;
}

int PostMessage(int hwnd, int msg, unsigned int wParam, unsigned int lParam)
{
    Display *d = display();
    Window root, parent, *kids = NULL;
    unsigned int n;
    XEvent ev;
    if (!d || !hwnd) return 0;
    memset(&ev, 0, sizeof ev);
    ev.xclient.type = ClientMessage;
    ev.xclient.display = d;
    /* Mono reads the event from the form's outer window, the parent of its handle. */
    ev.xclient.window = (Window)(unsigned int)hwnd;
    if (XQueryTree(d, (Window)(unsigned int)hwnd, &root, &parent, &kids, &n) && parent != root)
        ev.xclient.window = parent;
    if (kids) XFree(kids);
    ev.xclient.message_type = XInternAtom(d, "_SWF_PostMessageAtom", False);
    ev.xclient.format = 32;
    ev.xclient.data.l[0] = (unsigned int)hwnd;
    ev.xclient.data.l[1] = msg;
    ev.xclient.data.l[2] = wParam;
    ev.xclient.data.l[3] = lParam;
    if (!XSendEvent(d, ev.xclient.window, False, NoEventMask, &ev)) return 0;
    XFlush(d);
    return 1;
}

/* Windows virtual-key code to X keysym, for the keys the keypads send. */
static KeySym keysym(unsigned char vk)
{
    if ((vk >= '0' && vk <= '9') || (vk >= 'A' && vk <= 'Z')) return vk | (vk >= 'A' ? 0x20 : 0);
    if (vk >= 0x60 && vk <= 0x69) return XK_KP_0 + (vk - 0x60);
    switch (vk) {
    case 0x08: return XK_BackSpace;
    case 0x09: return XK_Tab;
    case 0x0D: return XK_Return;
    case 0x10: return XK_Shift_L;
    case 0x11: return XK_Control_L;
    case 0x12: return XK_Alt_L;
    case 0x1B: return XK_Escape;
    case 0x20: return XK_space;
    case 0x25: return XK_Left;
    case 0x26: return XK_Up;
    case 0x27: return XK_Right;
    case 0x28: return XK_Down;
    case 0x2E: return XK_Delete;
    case 0x6E: return XK_KP_Decimal;
    case 0xBE: return XK_period;
    }
    return NoSymbol;
}

#define KEYEVENTF_KEYUP 2

void keybd_event(unsigned char bVk, unsigned char bScan, int dwFlags, int dwExtraInfo)
{
    static int (*fake)(Display *, unsigned int, Bool, unsigned long);
    Display *d = display();
    KeyCode code;
    if (!d) return;
    if (!fake) {
        void *xtst = dlopen("libXtst.so.6", RTLD_LAZY);
        if (xtst) fake = (int (*)(Display *, unsigned int, Bool, unsigned long))dlsym(xtst, "XTestFakeKeyEvent");
        if (!fake) return;
    }
    code = keysym(bVk) == NoSymbol ? 0 : XKeysymToKeycode(d, keysym(bVk));
    if (!code) return;
    fake(d, code, !(dwFlags & KEYEVENTF_KEYUP), CurrentTime);
    XFlush(d);
}

/* ---- kernel32 ---- */
typedef struct {
    unsigned short wProcessorArchitecture, wReserved;
    unsigned int dwPageSize;
    void *lpMinimumApplicationAddress, *lpMaximumApplicationAddress;
    unsigned long dwActiveProcessorMask;
    unsigned int dwNumberOfProcessors, dwProcessorType, dwAllocationGranularity;
    unsigned short wProcessorLevel, wProcessorRevision;
} SYSTEM_INFO;

void GetNativeSystemInfo(SYSTEM_INFO *si)
{
    long cpus = sysconf(_SC_NPROCESSORS_ONLN);
    memset(si, 0, sizeof *si);
#if defined(__x86_64__)
    si->wProcessorArchitecture = 9;  /* PROCESSOR_ARCHITECTURE_AMD64 */
    si->dwProcessorType = 8664;
#elif defined(__aarch64__)
    si->wProcessorArchitecture = 12; /* PROCESSOR_ARCHITECTURE_ARM64 */
#elif defined(__i386__)
    si->wProcessorArchitecture = 0;  /* PROCESSOR_ARCHITECTURE_INTEL */
    si->dwProcessorType = 586;
#endif
    si->dwPageSize = (unsigned int)sysconf(_SC_PAGESIZE);
    si->lpMinimumApplicationAddress = (void *)0x10000;
    si->lpMaximumApplicationAddress = (void *)(sizeof(void *) == 8 ? 0x7ffffffeffffUL : 0x7ffeffffUL);
    si->dwNumberOfProcessors = (unsigned int)cpus;
    si->dwActiveProcessorMask = cpus >= (long)(8 * sizeof(long)) ? ~0UL : (1UL << cpus) - 1;
    si->dwAllocationGranularity = 65536;
}

#define GENERIC_READ 0x80000000u
#define GENERIC_WRITE 0x40000000u

/* A port name LPTn is the parallel port /dev/lp(n-1); any other name is a path. */
int CreateFile(const char *name, unsigned int access, int share, int security, int disposition,
               int flags, int tmpl)
{
    char path[64];
    int mode = (access & GENERIC_READ) && (access & GENERIC_WRITE) ? O_RDWR
             : (access & GENERIC_WRITE) ? O_WRONLY : O_RDONLY;
    if (!name) return -1;
    if (strncasecmp(name, "LPT", 3) == 0 && name[3] >= '1' && name[3] <= '9') {
        snprintf(path, sizeof path, "/dev/lp%d", name[3] - '1');
        name = path;
    }
    return open(name, mode | (mode != O_RDONLY && disposition != 3 ? O_CREAT : 0), 0644);
}

int WriteFile(int h, const void *buf, int n, int *written, void *overlapped)
{
    ssize_t r = write(h, buf, (size_t)n);
    if (written) *written = r < 0 ? 0 : (int)r;
    return r == n;
}

int ReadFile(int h, void *buf, int n, int *read_, void *overlapped)
{
    ssize_t r = read(h, buf, (size_t)n);
    if (read_) *read_ = r < 0 ? 0 : (int)r;
    return r >= 0;
}

int CloseHandle(int h)
{
    return close(h) == 0;
}

/* ---- jTTS (speech engine): no engine here, so it reports that it is not installed ---- */
#define ERR_NOT_INSTALLED 6

int jTTS_Init(const char *libPath, const char *serialNo) { return ERR_NOT_INSTALLED; }
int jTTS_Get(void *config) { return ERR_NOT_INSTALLED; }
int jTTS_Set(void *config) { return ERR_NOT_INSTALLED; }
int jTTS_Stop(void) { return ERR_NOT_INSTALLED; }
int jTTS_Play(const char *text, int flags) { return ERR_NOT_INSTALLED; }
