/* Stand-in for the Windows DLL shell32.dll on this machine (Linux): a plain native stand-in with only the
   shell32 functions the project's jobs reach, each telling the truth about this machine.
   Built by stubs/Borland.Vcl/Borland.Vcl.csproj into libshell32-standin.so; ZALNETOR.Vcl.dll.config maps
   each function to it with Mono's dllmap. */
#include <stdint.h>

/* Adds, changes or removes an icon in the taskbar's notification area. This machine has no notification
   area, so every call fails (FALSE), as on Windows without a taskbar. */
int Shell_NotifyIcon(uint32_t dwMessage, void *lpData)
{
    (void)dwMessage;
    (void)lpData;
    return 0;
}
