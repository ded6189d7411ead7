/*
 * Stand-in for the one Windows user32 call the program makes, built as libuser32.so so that
 * Mono loads it for "user32.dll". FindWindow looks for a top-level X11 window with the given
 * title on the current display, also where a window manager has put it inside a frame window of
 * its own; the class name is not looked at.
 */
#include <string.h>
#include <X11/Xlib.h>
#include <X11/Xutil.h>

static int ignore_error(Display *pDisplay, XErrorEvent *pEvent)
{
    (void)pDisplay;
    (void)pEvent;
    return 0;
}

/*
 * The window inside wnd that a window manager manages (the first one that carries WM_STATE), or
 * 0; the windows inside that one, its controls, are not looked at.
 */
static Window client_window(Display *pDisplay, Window wnd, Atom atomWmState)
{
    Window root, parent, *pChildren = NULL, client = 0;
    unsigned int nChildren = 0, i;

    if (!XQueryTree(pDisplay, wnd, &root, &parent, &pChildren, &nChildren))
        return 0;
    for (i = 0; i < nChildren && client == 0; i++)
    {
        Atom atomType = None;
        int nFormat;
        unsigned long nItems, nAfter;
        unsigned char *pData = NULL;
        if (XGetWindowProperty(pDisplay, pChildren[i], atomWmState, 0, 0, False, AnyPropertyType,
                &atomType, &nFormat, &nItems, &nAfter, &pData) == Success && atomType != None)
            client = pChildren[i];
        else
            client = client_window(pDisplay, pChildren[i], atomWmState);
        if (pData != NULL)
            XFree(pData);
    }
    if (pChildren != NULL)
        XFree(pChildren);
    return client;
}

/* Whether the window's title is the given one. */
static int has_name(Display *pDisplay, Window wnd, const char *lpWindowName)
{
    char *pName = NULL;
    int bSame = 0;
    if (XFetchName(pDisplay, wnd, &pName) && pName != NULL)
    {
        bSame = strcmp(pName, lpWindowName) == 0;
        XFree(pName);
    }
    return bSame;
}

int FindWindow(const char *lpClassName, const char *lpWindowName)
{
    Display *pDisplay;
    Window root, parent, *pChildren = NULL;
    unsigned int nChildren = 0, i;
    int nFound = 0;
    Atom atomWmState;
    int (*oldHandler)(Display *, XErrorEvent *);
    (void)lpClassName;

    if (lpWindowName == NULL)
        return 0;
    pDisplay = XOpenDisplay(NULL);
    if (pDisplay == NULL)
        return 0;
    /* A window may go away while it is looked at; that error must not end the program. */
    oldHandler = XSetErrorHandler(ignore_error);
    atomWmState = XInternAtom(pDisplay, "WM_STATE", False);
    if (XQueryTree(pDisplay, DefaultRootWindow(pDisplay), &root, &parent, &pChildren, &nChildren))
    {
        for (i = 0; i < nChildren && nFound == 0; i++)
        {
            Window client;
            if (has_name(pDisplay, pChildren[i], lpWindowName))
                nFound = (int)pChildren[i];
            /* A window manager's frame: the program's own window is inside it. */
            else if ((client = client_window(pDisplay, pChildren[i], atomWmState)) != 0
                    && has_name(pDisplay, client, lpWindowName))
                nFound = (int)client;
        }
        if (pChildren != NULL)
            XFree(pChildren);
    }
    XSync(pDisplay, False);
    XSetErrorHandler(oldHandler);
    XCloseDisplay(pDisplay);
    return nFound;
}
