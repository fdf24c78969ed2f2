/* Stands in for wininet.dll (the dial-up/connection state calls) and for the kernel32 calls of
   DalroRel.Util's INet/WinINetConnection on Linux. The machine counts as connected by LAN when a
   network interface is up and running (the head-office stand-ins listen on 127.0.0.1, so the
   loopback counts); there is no modem to dial. Mono reaches it through DalroRel.Util.dll.config. */
#include <string.h>
#include <strings.h>
#include <ifaddrs.h>
#include <net/if.h>

#define INTERNET_CONNECTION_LAN 0x02
#define INTERNET_CONNECTION_CONFIGURED 0x40
#define ERROR_NOT_SUPPORTED 50
#define MODULE_HANDLE 1

static __thread int last_error;

int SetLastError(int code) { last_error = code; return 0; }
int GetLastError(void) { return last_error; }

/* the name of the first interface that is up and running, a real one before the loopback */
static int connected_interface(char *name, int len)
{
    struct ifaddrs *list, *i;
    int found = 0;
    if (getifaddrs(&list) != 0) return 0;
    for (i = list; i; i = i->ifa_next) {
        if ((i->ifa_flags & (IFF_UP | IFF_RUNNING)) != (IFF_UP | IFF_RUNNING)) continue;
        if (found && (i->ifa_flags & IFF_LOOPBACK)) continue;
        if (name && len > 0) { strncpy(name, i->ifa_name, len - 1); name[len - 1] = 0; }
        found = 1;
        if (!(i->ifa_flags & IFF_LOOPBACK)) break;
    }
    freeifaddrs(list);
    return found;
}

int InternetGetConnectedStateEx(int *flags, char *connectionName, int bufLen, int reserved)
{
    int connected = connected_interface(connectionName, bufLen);
    *flags = connected ? INTERNET_CONNECTION_LAN | INTERNET_CONNECTION_CONFIGURED : 0;
    return connected;
}

int InternetGetConnectedState(int *flags, int reserved)
{
    return InternetGetConnectedStateEx(flags, 0, 0, reserved);
}

/* autodial succeeds when a connection is there already; there is nothing to dial */
int InternetAutodial(int flags, void *hwndParent)
{
    if (connected_interface(0, 0)) return 1;
    SetLastError(ERROR_NOT_SUPPORTED);
    return 0;
}

int InternetAutodialHangup(int reserved) { return 1; }

/* no dial-up device: a LAN connection needs no connection id, anything else can't be dialled */
int InternetDial(void *hwnd, const char *connectoid, int flags, int *connection, int reserved)
{
    if (connected_interface(0, 0)) { *connection = 0; return 0; }
    SetLastError(ERROR_NOT_SUPPORTED);
    return ERROR_NOT_SUPPORTED;
}

int InternetHangUp(int connection, int reserved) { return connection > 0 ? 0 : ERROR_NOT_SUPPORTED; }

int GetModuleHandle(const char *name) { return name && strcasecmp(name, "wininet.dll") == 0 ? MODULE_HANDLE : 0; }
int LoadLibrary(const char *name) { return GetModuleHandle(name); }
int FreeLibrary(int module) { return module == MODULE_HANDLE; }

/* the texts of the errors this library raises, ending in CR LF as the caller expects */
int FormatMessage(int flags, int source, int messageId, int languageId, char *buffer, int size, int arguments)
{
    const char *text = messageId == ERROR_NOT_SUPPORTED ? "The request is not supported.\r\n" : 0;
    if (!text || !buffer || size <= (int)strlen(text)) return 0;
    strcpy(buffer, text);
    return (int)strlen(text);
}
