// Stand-in for the native web view plug-in.
#include <stdio.h>

void _AddWebRect(const char *url, int left, int top, int width, int height, int tag)
{
    dprintf(1, "web view %d: %s at %d,%d %dx%d\n", tag, url, left, top, width, height);
}

void _RemoveWebRect(int tag)
{
    dprintf(1, "web view %d removed\n", tag);
}
