/*
 * Stand-in for the one Windows user32 call the program makes, built as libuser32.so so that
 * Mono loads it for "user32.dll". FindWindow looks for a top-level X11 window with the given
 * title on the current display; the class name is not looked at.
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

int FindWindow(const char *lpClassName, const char *lpWindowName)
{
    Display *pDisplay;
    Window root, parent, *pChildren = NULL;
    unsigned int nChildren = 0, i;
    int nFound = 0;
    int (*oldHandler)(Display *, XErrorEvent *);
    (void)lpClassName;

    if (lpWindowName == NULL)
        return 0;
    pDisplay = XOpenDisplay(NULL);
    if (pDisplay == NULL)
        return 0;
    /* A window may go away while it is looked at; that error must not end the program. */
    oldHandler = XSetErrorHandler(ignore_error);
    if (XQueryTree(pDisplay, DefaultRootWindow(pDisplay), &root, &parent, &pChildren, &nChildren))
    {
        for (i = 0; i < nChildren && nFound == 0; i++)
        {
            char *pName = NULL;
            if (XFetchName(pDisplay, pChildren[i], &pName) && pName != NULL)
            {
                if (strcmp(pName, lpWindowName) == 0)
                    nFound = (int)pChildren[i];
                XFree(pName);
            }
        }
        if (pChildren != NULL)
            XFree(pChildren);
    }
    XSync(pDisplay, False);
    XSetErrorHandler(oldHandler);
    XCloseDisplay(pDisplay);
    return nFound;
}
