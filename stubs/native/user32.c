/* Stand-in for the Windows DLL user32.dll on this machine (Linux): a plain native stand-in with only the
   user32 functions the project imports itself, each telling the truth about this machine.
   Built by stubs/Borland.Vcl/Borland.Vcl.csproj into libuser32-standin.so; ZALNETOR.Vcl.dll.config maps
   each function to it with Mono's dllmap. */
#include <stdint.h>

/* Reads or sets a system-wide parameter (the form styler asks for the non-client metrics, its caption
   fonts). This machine keeps no Windows system parameters, so every call fails (FALSE) and leaves pvParam
   as it is. */
int SystemParametersInfo(uint32_t uiAction, uint32_t uiParam, void *pvParam, uint32_t fWinIni)
{
    (void)uiAction;
    (void)uiParam;
    (void)pvParam;
    (void)fWinIni;
    return 0;
}

typedef struct { int32_t left, top, right, bottom; } RECT;

/* Grows the rectangle by dx at left and right and by dy at top and bottom (shrinks it where they are negative),
   as Windows does (the labels' paint insets their bevel). FALSE only without a rectangle. */
int InflateRect(RECT *lprc, int32_t dx, int32_t dy)
{
    if (!lprc)
        return 0;
    lprc->left -= dx;
    lprc->top -= dy;
    lprc->right += dx;
    lprc->bottom += dy;
    return 1;
}
