/*
 * Stand-in for wininet.dll, the Windows internet library.
 * Only InternetGetConnectedState, which Islemler.IsConnectedToInternet (003_VallaRo) calls, is
 * answered, from this machine's own routing table: connected, through a LAN, when
 * /proc/net/route holds a default route (destination 00000000); otherwise not connected.
 * The build makes libwininet.so from this file, so Mono finds it under DllImport("wininet.dll").
 */
#include <stdint.h>
#include <stdio.h>

#define INTERNET_CONNECTION_LAN 0x02

static int varsayilanYolVar(void)
{
    char satir[256], arayuz[64];
    unsigned long hedef;
    int var = 0;
    FILE *f = fopen("/proc/net/route", "r");
    if (f == NULL)
        return 0;
    if (fgets(satir, sizeof satir, f) != NULL) /* the header line */
        while (!var && fgets(satir, sizeof satir, f) != NULL)
            var = sscanf(satir, "%63s %lx", arayuz, &hedef) == 2 && hedef == 0;
    fclose(f);
    return var;
}

int InternetGetConnectedState(uint32_t *lpdwFlags, uint32_t dwReserved)
{
    int bagli = varsayilanYolVar();
    (void)dwReserved;
    if (lpdwFlags != NULL)
        *lpdwFlags = bagli ? INTERNET_CONNECTION_LAN : 0;
    return bagli;
}
