/*
 * Stand-in for the Windows kernel32 calls the program makes, built as libkernel32.so. Mono's
 * own config sends "kernel32.dll" calls to the running process, so the Makefile preloads it.
 */
#include <limits.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <time.h>

/*
 * For the null module, the full path of the running program: under Mono the first argument
 * after mono's own options (the .exe it was started with), else the executable itself. Returns
 * the length written, or 0 on failure.
 */
uint32_t GetModuleFileName(void *hModule, char *lpFilename, int nSize)
{
    char szArgs[8192], szPath[PATH_MAX];
    size_t nRead, nPos, nLen;
    FILE *pFile;
    const char *pProgram = "/proc/self/exe";

    if (hModule != NULL || lpFilename == NULL || nSize <= 0)
        return 0;
    pFile = fopen("/proc/self/cmdline", "rb");
    if (pFile == NULL)
        return 0;
    nRead = fread(szArgs, 1, sizeof(szArgs) - 1, pFile);
    fclose(pFile);
    szArgs[nRead] = '\0';
    /* Skip argv[0], then mono's options. */
    for (nPos = strlen(szArgs) + 1; nPos < nRead; nPos += strlen(szArgs + nPos) + 1)
    {
        if (szArgs[nPos] != '-')
        {
            pProgram = szArgs + nPos;
            break;
        }
    }
    if (realpath(pProgram, szPath) == NULL)
        return 0;
    nLen = strlen(szPath);
    if (nLen >= (size_t)nSize)
        nLen = (size_t)nSize - 1;
    memcpy(lpFilename, szPath, nLen);
    lpFilename[nLen] = '\0';
    return (uint32_t)nLen;
}

/* Milliseconds from a monotonic clock, cut to 32 bits. */
uint32_t GetTickCount(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (uint32_t)((uint64_t)ts.tv_sec * 1000u + (uint64_t)ts.tv_nsec / 1000000u);
}
