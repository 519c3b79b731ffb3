/*
 * Stand-in for Windows' user32.dll on Linux (libuser32.so, loaded by Mono for
 * [DllImport("user32.dll")]), working on the X display: a window handle is an X window id.
 * Only the functions that Remindows' NativeMethods declares.
 *
 * Each thread keeps its own X connection, so calls from the UI thread and from a
 * BackgroundWorker don't share one, and EnumWindows' callback may call back into this library.
 * Text is UTF-16, as Mono marshals CharSet.Unicode strings.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <pthread.h>
#include <X11/Xlib.h>
#include <X11/Xatom.h>
#include <X11/Xutil.h>
#include <X11/extensions/XRes.h>

typedef int BOOL;
typedef int (*WNDENUMPROC)(uintptr_t hWnd, intptr_t lParam);

#define SWP_NOSIZE 0x0001
#define SWP_NOMOVE 0x0002
#define SWP_NOZORDER 0x0004
#define SWP_NOACTIVATE 0x0010
#define HWND_TOPMOST (-1)
#define HWND_NOTOPMOST (-2)
#define SW_NORMAL 1
#define SW_MAXIMIZE 3
#define SW_SHOWMINNOACTIVE 7

typedef struct { int32_t left, top, right, bottom; } RECT;

static __thread Display *dpy;
static pthread_once_t handler_once = PTHREAD_ONCE_INIT;
static int (*previous_handler)(Display *, XErrorEvent *);

/* Errors on this library's connections (a window that closed meanwhile) are ignored; others go
   to the handler that was there before (Mono's own, in a WinForms process). */
static int on_error(Display *d, XErrorEvent *e)
{
	if (d == dpy || previous_handler == NULL)
		return 0;
	return previous_handler(d, e);
}

static void install_handler(void)
{
	previous_handler = XSetErrorHandler(on_error);
}

static Display *display(void)
{
	if (dpy == NULL) {
		pthread_once(&handler_once, install_handler);
		dpy = XOpenDisplay(NULL);
	}
	return dpy;
}

static Atom atom(const char *name)
{
	return XInternAtom(display(), name, False);
}

/* The property's 32-bit items (longs, as Xlib returns them), or NULL. */
static unsigned long *get_longs(Window w, const char *name, Atom type, unsigned long *count)
{
	Atom actual_type;
	int format;
	unsigned long after;
	unsigned char *data = NULL;

	*count = 0;
	if (XGetWindowProperty(display(), w, atom(name), 0, 64, False, type, &actual_type, &format, count, &after, &data) != Success
		|| data == NULL || format != 32) {
		if (data != NULL)
			XFree(data);
		*count = 0;
		return NULL;
	}
	return (unsigned long *)data;
}

static BOOL has_state(Window w, const char *state)
{
	unsigned long count, i;
	unsigned long *atoms = get_longs(w, "_NET_WM_STATE", XA_ATOM, &count);
	Atom wanted = atom(state);
	BOOL found = 0;

	for (i = 0; i < count; i++)
		if (atoms[i] == wanted)
			found = 1;
	if (atoms != NULL)
		XFree(atoms);
	return found;
}

static void set_state(Window w, const char *state, BOOL on)
{
	unsigned long count, i, kept = 0;
	unsigned long *atoms = get_longs(w, "_NET_WM_STATE", XA_ATOM, &count);
	Atom wanted = atom(state);
	Atom list[64];

	for (i = 0; i < count && kept < 63; i++)
		if (atoms[i] != wanted)
			list[kept++] = atoms[i];
	if (on)
		list[kept++] = wanted;
	if (atoms != NULL)
		XFree(atoms);
	XChangeProperty(display(), w, atom("_NET_WM_STATE"), XA_ATOM, 32, PropModeReplace, (unsigned char *)list, (int)kept);
}

/* UTF-8 to UTF-16; returns the number of UTF-16 units (out may be NULL to count them). */
static int utf8_to_utf16(const unsigned char *s, uint16_t *out, int max)
{
	int n = 0;

	while (*s) {
		uint32_t c = *s++;
		int extra = c >= 0xF0 ? 3 : c >= 0xE0 ? 2 : c >= 0xC0 ? 1 : 0;

		c &= extra == 3 ? 0x07 : extra == 2 ? 0x0F : extra == 1 ? 0x1F : 0x7F;
		for (; extra > 0 && (*s & 0xC0) == 0x80; extra--)
			c = (c << 6) | (*s++ & 0x3F);
		if (c >= 0x10000) {
			if (out != NULL && n + 1 < max) {
				out[n] = (uint16_t)(0xD800 + ((c - 0x10000) >> 10));
				out[n + 1] = (uint16_t)(0xDC00 + ((c - 0x10000) & 0x3FF));
			}
			n += 2;
		} else {
			if (out != NULL && n < max)
				out[n] = (uint16_t)c;
			n++;
		}
	}
	return n;
}

/* The window's title in UTF-8 (_NET_WM_NAME, else WM_NAME), to be freed with free(). */
static char *window_title(Window w)
{
	Atom actual_type;
	int format;
	unsigned long count, after;
	unsigned char *data = NULL;
	XTextProperty prop;
	char **list = NULL;
	int n = 0;
	char *title = NULL;

	if (XGetWindowProperty(display(), w, atom("_NET_WM_NAME"), 0, 1024, False, atom("UTF8_STRING"), &actual_type, &format, &count, &after, &data) == Success
		&& data != NULL && format == 8) {
		title = strdup((char *)data);
		XFree(data);
		return title;
	}
	if (data != NULL)
		XFree(data);

	if (XGetWMName(display(), w, &prop) && prop.value != NULL) {
		if (Xutf8TextPropertyToTextList(display(), &prop, &list, &n) >= Success && n > 0 && list != NULL)
			title = strdup(list[0]);
		else
			title = strdup((char *)prop.value);
		if (list != NULL)
			XFreeStringList(list);
		XFree(prop.value);
	}
	return title;
}

BOOL EnumWindows(WNDENUMPROC callback, intptr_t lParam)
{
	Window root, parent, *children = NULL;
	unsigned int count, i;

	if (display() == NULL || !XQueryTree(dpy, DefaultRootWindow(dpy), &root, &parent, &children, &count))
		return 0;
	for (i = 0; i < count; i++)
		if (!callback((uintptr_t)children[i], lParam))
			break;
	if (children != NULL)
		XFree(children);
	return 1;
}

BOOL IsWindowVisible(uintptr_t hWnd)
{
	XWindowAttributes attributes;

	return display() != NULL && XGetWindowAttributes(dpy, (Window)hWnd, &attributes) && attributes.map_state == IsViewable;
}

uint32_t GetWindowThreadProcessId(uintptr_t hWnd, uint32_t *processId)
{
	unsigned long count;
	unsigned long *pid;
	uint32_t result = 0;
	XResClientIdSpec spec;
	XResClientIdValue *ids = NULL;
	long n = 0, i;

	if (display() != NULL) {
		pid = get_longs((Window)hWnd, "_NET_WM_PID", XA_CARDINAL, &count);
		if (pid != NULL) {
			if (count > 0)
				result = (uint32_t)pid[0];
			XFree(pid);
		}
		if (result == 0) {
			/* Mono's WinForms windows don't set _NET_WM_PID: ask the server who owns the window. */
			spec.client = (XID)hWnd;
			spec.mask = XRES_CLIENT_ID_PID_MASK;
			if (XResQueryClientIds(dpy, 1, &spec, &n, &ids) == Success) {
				for (i = 0; i < n; i++)
					if (ids[i].spec.mask & XRES_CLIENT_ID_PID_MASK)
						result = (uint32_t)XResGetClientPid(&ids[i]);
				XResClientIdsDestroy(n, ids);
			}
		}
	}
	if (processId != NULL)
		*processId = result;
	return result;
}

int GetWindowTextLengthW(uintptr_t hWnd)
{
	char *title = display() != NULL ? window_title((Window)hWnd) : NULL;
	int length = title != NULL ? utf8_to_utf16((unsigned char *)title, NULL, 0) : 0;

	free(title);
	return length;
}

int GetWindowTextW(uintptr_t hWnd, uint16_t *buffer, int maxCount)
{
	char *title;
	int length;

	if (buffer == NULL || maxCount <= 0)
		return 0;
	buffer[0] = 0;
	title = display() != NULL ? window_title((Window)hWnd) : NULL;
	if (title == NULL)
		return 0;
	length = utf8_to_utf16((unsigned char *)title, buffer, maxCount - 1);
	if (length > maxCount - 1)
		length = maxCount - 1;
	buffer[length] = 0;
	free(title);
	return length;
}

BOOL GetWindowRect(uintptr_t hWnd, RECT *rect)
{
	XWindowAttributes attributes;
	Window child;
	int x, y;

	if (display() == NULL || !XGetWindowAttributes(dpy, (Window)hWnd, &attributes)
		|| !XTranslateCoordinates(dpy, (Window)hWnd, attributes.root, 0, 0, &x, &y, &child))
		return 0;
	/* As X places a window (and SetWindowPos moves it): the corner outside its border, the size
	   inside it. */
	rect->left = x - attributes.border_width;
	rect->top = y - attributes.border_width;
	rect->right = rect->left + attributes.width;
	rect->bottom = rect->top + attributes.height;
	return 1;
}

BOOL IsIconic(uintptr_t hWnd)
{
	return display() != NULL && has_state((Window)hWnd, "_NET_WM_STATE_HIDDEN");
}

BOOL IsZoomed(uintptr_t hWnd)
{
	return display() != NULL && has_state((Window)hWnd, "_NET_WM_STATE_MAXIMIZED_VERT");
}

BOOL ShowWindow(uintptr_t hWnd, int cmdShow)
{
	Window w = (Window)hWnd;
	RECT rect;
	unsigned long count;
	unsigned long *normal;
	long saved[4];
	BOOL wasVisible = IsWindowVisible(hWnd);

	if (display() == NULL)
		return 0;
	switch (cmdShow) {
	case SW_SHOWMINNOACTIVE:
		set_state(w, "_NET_WM_STATE_HIDDEN", 1);
		XUnmapWindow(dpy, w);
		break;
	case SW_MAXIMIZE:
		/* Keep the normal place and size for the way back. */
		if (!has_state(w, "_NET_WM_STATE_MAXIMIZED_VERT") && GetWindowRect(hWnd, &rect)) {
			saved[0] = rect.left;
			saved[1] = rect.top;
			saved[2] = rect.right - rect.left;
			saved[3] = rect.bottom - rect.top;
			XChangeProperty(dpy, w, atom("_REMINDOWS_NORMAL_RECT"), XA_CARDINAL, 32, PropModeReplace, (unsigned char *)saved, 4);
		}
		set_state(w, "_NET_WM_STATE_HIDDEN", 0);
		set_state(w, "_NET_WM_STATE_MAXIMIZED_VERT", 1);
		set_state(w, "_NET_WM_STATE_MAXIMIZED_HORZ", 1);
		XMoveResizeWindow(dpy, w, 0, 0, DisplayWidth(dpy, DefaultScreen(dpy)), DisplayHeight(dpy, DefaultScreen(dpy)));
		XMapRaised(dpy, w);
		break;
	default:
		if (has_state(w, "_NET_WM_STATE_MAXIMIZED_VERT")) {
			normal = get_longs(w, "_REMINDOWS_NORMAL_RECT", XA_CARDINAL, &count);
			if (normal != NULL) {
				if (count == 4)
					XMoveResizeWindow(dpy, w, (int)normal[0], (int)normal[1], (unsigned int)normal[2], (unsigned int)normal[3]);
				XFree(normal);
			}
		}
		set_state(w, "_NET_WM_STATE_HIDDEN", 0);
		set_state(w, "_NET_WM_STATE_MAXIMIZED_VERT", 0);
		set_state(w, "_NET_WM_STATE_MAXIMIZED_HORZ", 0);
		XMapWindow(dpy, w);
		break;
	}
	XSync(dpy, False);
	return wasVisible;
}

BOOL SetWindowPos(uintptr_t hWnd, int insertAfter, int x, int y, int cx, int cy, uint32_t flags)
{
	Window w = (Window)hWnd;

	if (display() == NULL)
		return 0;
	if (!(flags & SWP_NOMOVE))
		XMoveWindow(dpy, w, x, y);
	if (!(flags & SWP_NOSIZE) && cx > 0 && cy > 0)
		XResizeWindow(dpy, w, (unsigned int)cx, (unsigned int)cy);
	if (!(flags & SWP_NOZORDER)) {
		if (insertAfter == HWND_TOPMOST || insertAfter == HWND_NOTOPMOST)
			set_state(w, "_NET_WM_STATE_ABOVE", insertAfter == HWND_TOPMOST);
		XRaiseWindow(dpy, w);
	}
	if (!(flags & SWP_NOACTIVATE) && IsWindowVisible(hWnd))
		XSetInputFocus(dpy, w, RevertToParent, CurrentTime);
	XSync(dpy, False);
	return 1;
}
