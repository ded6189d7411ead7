/*
 * Stand-in for the board's Susi driver library (Susi.dll), built as libSusi.so so that Mono
 * loads it for "Susi.dll". There is no board here: it keeps a software watchdog and answers the
 * hardware monitor with the nominal readings of a made-up board. Only the calls the program
 * makes are here.
 */
#include <stddef.h>
#include <stdint.h>
#include <time.h>

#define ERR_NOT_INITIALIZED 1
#define ERR_INVALID_PARAMETER 2
#define ERR_NOT_SUPPORTED 3
#define ERR_WATCHDOG_NOT_ARMED 4

#define WD_MIN 1000u
#define WD_MAX 255000u
#define WD_STEP 1000u

static int g_bInitialized;
static int g_nLastError;
static uint32_t g_nWDTimeout;
static uint64_t g_nWDDeadline; /* ms on the monotonic clock; 0 while disarmed */

/* Voltages by bit: VCore, 2.5V, 3.3V, 5VSB, 5V, 12V, VBAT, -5V, -12V, VTT; 0 is not on the board. */
static const float g_fVoltages[] = { 1.2f, 0, 3.3f, 5.0f, 5.0f, 12.0f, 3.0f, 0, 0, 1.1f };
/* Temperatures by bit: System, CPU. */
static const float g_fTemperatures[] = { 40.0f, 50.0f };
/* Fans by bit: CPU, System, Other; 0 is not on the board. */
static const float g_fFanSpeeds[] = { 3000, 2500, 0 };

static int fail(int nError)
{
    g_nLastError = nError;
    return 0;
}

static uint64_t now_ms(void)
{
    struct timespec ts;
    clock_gettime(CLOCK_MONOTONIC, &ts);
    return (uint64_t)ts.tv_sec * 1000u + (uint64_t)ts.tv_nsec / 1000000u;
}

int SusiDllInit(void)
{
    g_bInitialized = 1;
    return 1;
}

int SusiDllUnInit(void)
{
    if (!g_bInitialized)
        return fail(ERR_NOT_INITIALIZED);
    g_bInitialized = 0;
    g_nWDDeadline = 0;
    return 1;
}

/* Answers before Init too: the program asks it to learn whether the library loads. */
int SusiDllGetLastError(void)
{
    return g_nLastError;
}

int SusiWDAvailable(void)
{
    if (!g_bInitialized)
    {
        fail(ERR_NOT_INITIALIZED);
        return -1;
    }
    return 1;
}

int SusiWDGetRange(uint32_t *pnMin, uint32_t *pnMax, uint32_t *pnStep)
{
    if (!g_bInitialized)
        return fail(ERR_NOT_INITIALIZED);
    if (pnMin == NULL || pnMax == NULL || pnStep == NULL)
        return fail(ERR_INVALID_PARAMETER);
    *pnMin = WD_MIN;
    *pnMax = WD_MAX;
    *pnStep = WD_STEP;
    return 1;
}

int SusiWDSetConfig(uint32_t nDelay, uint32_t nTimeout)
{
    if (!g_bInitialized)
        return fail(ERR_NOT_INITIALIZED);
    if (nTimeout < WD_MIN || nTimeout > WD_MAX)
        return fail(ERR_INVALID_PARAMETER);
    g_nWDTimeout = nTimeout;
    g_nWDDeadline = now_ms() + nDelay + nTimeout;
    return 1;
}

int SusiWDTrigger(void)
{
    if (!g_bInitialized)
        return fail(ERR_NOT_INITIALIZED);
    if (g_nWDDeadline == 0)
        return fail(ERR_WATCHDOG_NOT_ARMED);
    g_nWDDeadline = now_ms() + g_nWDTimeout;
    return 1;
}

int SusiWDDisable(void)
{
    if (!g_bInitialized)
        return fail(ERR_NOT_INITIALIZED);
    g_nWDDeadline = 0;
    return 1;
}

int SusiHWMAvailable(void)
{
    if (!g_bInitialized)
    {
        fail(ERR_NOT_INITIALIZED);
        return -1;
    }
    return 1;
}

/*
 * Index of the one sensor that nType selects among nCount, or -1 when nType is not a single
 * bit of a sensor on the board.
 */
static int sensor_index(uint32_t nType, uint32_t nSupport, int nCount)
{
    int i;
    for (i = 0; i < nCount; i++)
    {
        if (nType == (1u << i))
            return (nSupport & nType) ? i : -1;
    }
    return -1;
}

/* The support mask: one bit for each sensor with a nominal reading. */
static uint32_t support_mask(const float *pfValues, int nCount)
{
    uint32_t nMask = 0;
    int i;
    for (i = 0; i < nCount; i++)
    {
        if (pfValues[i] != 0)
            nMask |= 1u << i;
    }
    return nMask;
}

/*
 * Shared by the three reads: a support pointer receives the mask, a value pointer the reading
 * of the sensor that nType selects.
 */
static int read_sensor(uint32_t nType, const float *pfValues, int nCount, float *pfValue, uint32_t *pnSupport)
{
    uint32_t nSupport = support_mask(pfValues, nCount);
    int nIndex;
    if (!g_bInitialized)
        return fail(ERR_NOT_INITIALIZED);
    if (pfValue == NULL && pnSupport == NULL)
        return fail(ERR_INVALID_PARAMETER);
    if (pfValue != NULL)
    {
        nIndex = sensor_index(nType, nSupport, nCount);
        if (nIndex < 0)
            return fail(ERR_NOT_SUPPORTED);
        *pfValue = pfValues[nIndex];
    }
    if (pnSupport != NULL)
        *pnSupport = nSupport;
    return 1;
}

int SusiHWMGetVoltage(uint32_t nType, float *pfValue, uint32_t *pnSupport)
{
    return read_sensor(nType, g_fVoltages, 10, pfValue, pnSupport);
}

int SusiHWMGetTemperature(unsigned short nType, float *pfValue, unsigned short *pnSupport)
{
    uint32_t nSupport = 0;
    int bResult = read_sensor(nType, g_fTemperatures, 2, pfValue, pnSupport ? &nSupport : NULL);
    if (bResult && pnSupport != NULL)
        *pnSupport = (unsigned short)nSupport;
    return bResult;
}

int SusiHWMGetFanSpeed(unsigned short nType, unsigned short *pnValue, unsigned short *pnSupport)
{
    float fValue = 0;
    uint32_t nSupport = 0;
    int bResult = read_sensor(nType, g_fFanSpeeds, 3, pnValue ? &fValue : NULL, pnSupport ? &nSupport : NULL);
    if (bResult && pnValue != NULL)
        *pnValue = (unsigned short)fValue;
    if (bResult && pnSupport != NULL)
        *pnSupport = (unsigned short)nSupport;
    return bResult;
}
