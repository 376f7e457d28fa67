/* Stand-in for the vendor's native XIM minifier library. */
#include <string.h>

unsigned int M2M_XIM_MinificatorVer(void) { return 1; }

int M2M_XIM_GetMinifiedSize(const unsigned char *xim, int size)
{
    while (size > 0 && xim[size - 1] == 0xFF)
        size--;
    return size;
}

int M2M_XIM_Minificator(const unsigned char *xim, int size, unsigned char *out, int outSize)
{
    int n = M2M_XIM_GetMinifiedSize(xim, size);
    if (outSize < n)
        return -1;
    memcpy(out, xim, n);
    return n;
}
