/* Stand-in for the Windows DLL kernel32.dll on this machine (Linux): a plain native stand-in with only the
   kernel32 functions the project's jobs reach, each telling the truth about this machine.
   Built by stubs/Borland.Vcl/Borland.Vcl.csproj into libkernel32-standin.so; ZALNETOR.Vcl.dll.config maps
   each function to it with Mono's dllmap. */
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <sys/resource.h>
#include <sys/sysinfo.h>

/* As the callers declare it (TMemoryStatusEx, sequential): two 32-bit fields, then seven 64-bit ones. */
typedef struct {
    uint32_t dwLength;
    uint32_t dwMemoryLoad;
    uint64_t ullTotalPhys;
    uint64_t ullAvailPhys;
    uint64_t ullTotalPageFile;
    uint64_t ullAvailPageFile;
    uint64_t ullTotalVirtual;
    uint64_t ullAvailVirtual;
    uint64_t ullAvailExtendedVirtual;
} MEMORYSTATUSEX;

/* Reads one "Name: N kB" line of a /proc file, in bytes; 0 when it is not there. */
static uint64_t proc_kb(const char *path, const char *name)
{
    char line[256];
    uint64_t kb = 0;
    size_t n = strlen(name);
    FILE *f = fopen(path, "r");
    if (!f)
        return 0;
    while (fgets(line, sizeof line, f))
        if (strncmp(line, name, n) == 0 && line[n] == ':') {
            sscanf(line + n + 1, "%llu", (unsigned long long *)&kb);
            break;
        }
    fclose(f);
    return kb * 1024;
}

/* Physical memory, paging file (RAM plus swap, as Windows counts its commit limit) and this process's
   address space. Fails, as Windows does, when dwLength is not the structure's size. */
int GlobalMemoryStatusEx(MEMORYSTATUSEX *lpBuffer)
{
    struct sysinfo si;
    struct rlimit rl;
    uint64_t unit, avail, used;
    if (lpBuffer == NULL || lpBuffer->dwLength != sizeof(MEMORYSTATUSEX) || sysinfo(&si) != 0)
        return 0;
    unit = si.mem_unit ? si.mem_unit : 1;
    lpBuffer->ullTotalPhys = (uint64_t)si.totalram * unit;
    avail = proc_kb("/proc/meminfo", "MemAvailable");
    lpBuffer->ullAvailPhys = avail ? avail : ((uint64_t)si.freeram + si.bufferram) * unit;
    lpBuffer->ullTotalPageFile = lpBuffer->ullTotalPhys + (uint64_t)si.totalswap * unit;
    lpBuffer->ullAvailPageFile = lpBuffer->ullAvailPhys + (uint64_t)si.freeswap * unit;
    lpBuffer->dwMemoryLoad = lpBuffer->ullTotalPhys
        ? (uint32_t)(100 - lpBuffer->ullAvailPhys * 100 / lpBuffer->ullTotalPhys) : 0;
    /* User address space: the process's limit if it has one, else x86-64's 47-bit user half. */
    if (getrlimit(RLIMIT_AS, &rl) == 0 && rl.rlim_cur != RLIM_INFINITY)
        lpBuffer->ullTotalVirtual = (uint64_t)rl.rlim_cur;
    else
        lpBuffer->ullTotalVirtual = (uint64_t)1 << 47;
    used = proc_kb("/proc/self/status", "VmSize");
    lpBuffer->ullAvailVirtual = used < lpBuffer->ullTotalVirtual ? lpBuffer->ullTotalVirtual - used : 0;
    lpBuffer->ullAvailExtendedVirtual = 0;
    return 1;
}
