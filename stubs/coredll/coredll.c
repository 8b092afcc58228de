/*
 * Stand-in for coredll.dll, the Windows CE kernel library of the terminal device.
 * Only KernelIoControl with IOCTL_HAL_GET_DEVICEID, which Terminal_Islemler.GetDeviceID and
 * IslemlerOflline.GetDeviceID call, is answered; GetSystemPowerStatusEx (the battery, read by
 * Terminal_PowerCom) gives no reading. The device ID is this machine's
 * /etc/machine-id: its first 8 bytes as the preset ID, its last 8 bytes as the platform ID.
 * The build makes libcoredll.so from this file, so Mono finds it under DllImport("coredll.dll").
 */
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>

#define ERROR_NOT_SUPPORTED 50
#define ERROR_INSUFFICIENT_BUFFER 122
#define IOCTL_HAL_GET_DEVICEID 0x01010054

/* DEVICE_ID: dwSize, dwPresetIDOffset, dwPresetIDBytes, dwPlatformIDOffset, dwPlatformIDBytes. */
#define BASLIK 20
#define KIMLIK 16

static int makineKimligi(unsigned char *kimlik)
{
    char satir[64];
    FILE *f = fopen("/etc/machine-id", "r");
    if (f == NULL)
        return 0;
    int okundu = fgets(satir, sizeof satir, f) != NULL;
    fclose(f);
    if (!okundu)
        return 0;
    for (int i = 0; i < KIMLIK; i++)
    {
        unsigned int b;
        if (sscanf(satir + 2 * i, "%2x", &b) != 1)
            return 0;
        kimlik[i] = (unsigned char)b;
    }
    return 1;
}

int KernelIoControl(uint32_t dwIoControlCode, void *lpInBuf, uint32_t nInBufSize,
                    unsigned char *lpOutBuf, uint32_t nOutBufSize, uint32_t *lpBytesReturned)
{
    unsigned char kimlik[KIMLIK];
    uint32_t alanlar[5] = { BASLIK + KIMLIK, BASLIK, KIMLIK / 2, BASLIK + KIMLIK / 2, KIMLIK / 2 };

    if (dwIoControlCode != IOCTL_HAL_GET_DEVICEID || !makineKimligi(kimlik))
    {
        errno = ERROR_NOT_SUPPORTED;
        return 0;
    }
    if (lpOutBuf == NULL || nOutBufSize < BASLIK + KIMLIK)
    {
        if (lpOutBuf != NULL && nOutBufSize >= sizeof(uint32_t))
            memcpy(lpOutBuf, &alanlar[0], sizeof(uint32_t));
        errno = ERROR_INSUFFICIENT_BUFFER;
        return 0;
    }
    memcpy(lpOutBuf, alanlar, BASLIK);
    memcpy(lpOutBuf + BASLIK, kimlik, KIMLIK);
    if (lpBytesReturned != NULL)
        *lpBytesReturned = BASLIK + KIMLIK;
    return 1;
}

int GetSystemPowerStatusEx(void *pstatus, int fUpdate)
{
    (void)pstatus;
    (void)fUpdate;
    return 0;
}
