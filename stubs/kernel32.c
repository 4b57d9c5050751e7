/* Stand-in for GetShortPathName of Windows' kernel32.dll, built into a shared library loaded with LD_PRELOAD.
   Linux has no 8.3 short names: the path is given as it is, or, when the buffer is too small, the size it needs. */
#include <string.h>

int GetShortPathName(const char *path, char *shortPath, int shortPathLength)
{
    int length = (int)strlen(path);
    if (length >= shortPathLength)
        return length + 1;
    memcpy(shortPath, path, length + 1);
    return length;
}
