/* Stand-in for Windows' User32.dll, for AppUtils.cs under Mono on Linux: IsIconic, ShowWindow and
   SetForegroundWindow on X11. A window handle under Mono's Windows Forms is an X window id, so
   each call acts on the top-level window holding it, through its own display connection to
   $DISPLAY. libX11.so.6 (which Mono's Windows Forms loads anyway) is opened at run time, so no
   X headers or -lX11 are needed to build. */
#include <dlfcn.h>
#include <stddef.h>

typedef unsigned long XID; /* Window, Atom */
typedef struct {
    int type;
    unsigned long serial;
    int send_event;
    void *display;
    XID window;
    XID message_type;
    int format;
    long l[5];
} ClientMessage;
typedef union { ClientMessage c; long pad[24]; } XEvent;
typedef struct {
    int x, y, width, height, border_width, depth;
    void *visual;
    XID root;
    int class_, bit_gravity, win_gravity, backing_store;
    unsigned long backing_planes, backing_pixel;
    int save_under;
    XID colormap;
    int map_installed, map_state;
    long all_event_masks, your_event_mask, do_not_propagate_mask;
    int override_redirect;
    void *screen;
} WindowAttributes;

enum { IsViewable = 2, IconicState = 3, ClientMessageType = 33, RevertToParent = 2 };
#define SubstructureMask ((1L << 19) | (1L << 20)) /* SubstructureNotify | SubstructureRedirect */

static struct {
    void *(*OpenDisplay)(const char *);
    int (*CloseDisplay)(void *);
    XID (*DefaultRootWindow)(void *);
    int (*DefaultScreen)(void *);
    int (*QueryTree)(void *, XID, XID *, XID *, XID **, unsigned *);
    XID (*InternAtom)(void *, const char *, int);
    int (*GetWindowProperty)(void *, XID, XID, long, long, int, XID, XID *, int *, unsigned long *, unsigned long *, unsigned char **);
    int (*GetWindowAttributes)(void *, XID, WindowAttributes *);
    int (*MapRaised)(void *, XID);
    int (*UnmapWindow)(void *, XID);
    int (*RaiseWindow)(void *, XID);
    int (*IconifyWindow)(void *, XID, int);
    int (*SendEvent)(void *, XID, int, long, XEvent *);
    int (*SetInputFocus)(void *, XID, int, unsigned long);
    int (*Sync)(void *, int);
    int (*Free)(void *);
    void *(*SetErrorHandler)(int (*)(void *, void *));
} X;

static int failed;
static int on_error(void *d, void *e) { failed = 1; return 0; }

/* The state of one call: display, the app's top-level (client) window and its root child. */
typedef struct { void *d; XID top, frame; void *old_handler; } Win;

static int load(void)
{
    static const char *names[] = { "XOpenDisplay", "XCloseDisplay", "XDefaultRootWindow", "XDefaultScreen",
        "XQueryTree", "XInternAtom", "XGetWindowProperty", "XGetWindowAttributes", "XMapRaised", "XUnmapWindow",
        "XRaiseWindow", "XIconifyWindow", "XSendEvent", "XSetInputFocus", "XSync", "XFree", "XSetErrorHandler" };
    void *lib, **fn = (void **)&X;
    if (X.OpenDisplay)
        return 1;
    if (!(lib = dlopen("libX11.so.6", RTLD_NOW)))
        return 0;
    for (size_t i = sizeof names / sizeof *names; i-- > 0;)
        if (!(fn[i] = dlsym(lib, names[i])))
            return 0;
    return 1;
}

/* Long property of w (first item), or -1 when missing. */
static long prop_long(Win *w, XID win, const char *name, unsigned long *count, long **all)
{
    XID type;
    int format;
    unsigned long n = 0, after;
    unsigned char *data = NULL;
    long v = -1;
    X.GetWindowProperty(w->d, win, X.InternAtom(w->d, name, 0), 0, 64, 0, 0, &type, &format, &n, &after, &data);
    if (data && n > 0 && format == 32)
        v = ((long *)data)[0];
    if (count) { *count = data && format == 32 ? n : 0; *all = (long *)data; }
    else if (data) X.Free(data);
    return v;
}

/* Opens the display and finds, from handle h upwards, the root's child (frame) and the app's
   top-level: the ancestor a window manager marked with WM_STATE, else the frame itself. */
static int open_win(void *h, Win *w)
{
    XID cur = (XID)h, root, parent, *kids;
    unsigned n;
    if (!h || !load() || !(w->d = X.OpenDisplay(NULL)))
        return 0;
    failed = 0;
    w->old_handler = X.SetErrorHandler(on_error);
    w->top = 0;
    for (;;) {
        if (!X.QueryTree(w->d, cur, &root, &parent, &kids, &n) || failed)
            break;
        if (kids) X.Free(kids);
        if (!w->top && prop_long(w, cur, "WM_STATE", NULL, NULL) != -1)
            w->top = cur;
        if (parent == root || !parent) {
            w->frame = cur;
            if (!w->top) w->top = cur;
            return 1;
        }
        cur = parent;
    }
    X.SetErrorHandler(w->old_handler);
    X.CloseDisplay(w->d);
    return 0;
}

static int close_win(Win *w)
{
    int ok;
    X.Sync(w->d, 0);
    ok = !failed;
    X.SetErrorHandler(w->old_handler);
    X.CloseDisplay(w->d);
    return ok;
}

static int viewable(Win *w)
{
    WindowAttributes a;
    return X.GetWindowAttributes(w->d, w->top, &a) && a.map_state == IsViewable;
}

/* Minimized: WM_STATE says Iconic, or the EWMH state holds _NET_WM_STATE_HIDDEN. */
int IsIconic(void *hWnd)
{
    Win w;
    unsigned long n;
    long *st;
    int iconic;
    if (!open_win(hWnd, &w))
        return 0;
    iconic = prop_long(&w, w.top, "WM_STATE", NULL, NULL) == IconicState;
    prop_long(&w, w.top, "_NET_WM_STATE", &n, &st);
    for (unsigned long i = 0; i < n; i++)
        if ((XID)st[i] == X.InternAtom(w.d, "_NET_WM_STATE_HIDDEN", 0))
            iconic = 1;
    if (st) X.Free(st);
    return close_win(&w) && iconic;
}

/* SW_HIDE unmaps, the minimize commands iconify, every other command maps and raises (mapping an
   iconic window restores it). Returns whether the window was visible before, as Windows does. */
int ShowWindow(void *hWnd, int nCmdShow)
{
    Win w;
    int was;
    if (!open_win(hWnd, &w))
        return 0;
    was = viewable(&w);
    switch (nCmdShow) {
    case 0: /* SW_HIDE */
        X.UnmapWindow(w.d, w.top);
        break;
    case 2: case 6: case 7: case 11: /* SW_SHOWMINIMIZED, SW_MINIMIZE, SW_SHOWMINNOACTIVE, SW_FORCEMINIMIZE */
        X.IconifyWindow(w.d, w.top, X.DefaultScreen(w.d));
        break;
    default:
        X.MapRaised(w.d, w.top);
    }
    close_win(&w);
    return was;
}

/* Asks the window manager to activate it (_NET_ACTIVE_WINDOW), raises it above the others and
   gives it the keyboard focus; TRUE when the window exists and is shown. */
int SetForegroundWindow(void *hWnd)
{
    Win w;
    XEvent e = {0};
    int shown;
    if (!open_win(hWnd, &w))
        return 0;
    e.c.type = ClientMessageType;
    e.c.window = w.top;
    e.c.message_type = X.InternAtom(w.d, "_NET_ACTIVE_WINDOW", 0);
    e.c.format = 32;
    e.c.l[0] = 2; /* source: pager, so the request is honoured */
    X.SendEvent(w.d, X.DefaultRootWindow(w.d), 0, SubstructureMask, &e);
    X.RaiseWindow(w.d, w.frame);
    shown = viewable(&w);
    if (shown)
        X.SetInputFocus(w.d, w.top, RevertToParent, 0);
    return close_win(&w) && shown;
}
