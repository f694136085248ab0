/* Stand-in for Windows' IpHlpApi.dll (IP Helper), for Rete.cs under Mono on Linux:
   GetIpNetTable fills the caller's MIB_IPNETTABLE from this machine's ARP table
   (/proc/net/arp); FreeMibTable frees a table this library allocated. */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <arpa/inet.h>
#include <net/if.h>

#define NO_ERROR 0
#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_INVALID_PARAMETER 87
#define ERROR_NOT_SUPPORTED 50

/* MIB_IPNET_TYPE_* */
enum { TYPE_OTHER = 1, TYPE_INVALID = 2, TYPE_DYNAMIC = 3, TYPE_STATIC = 4 };

typedef struct {
    uint32_t dwIndex;       /* interface index */
    uint32_t dwPhysAddrLen;
    uint8_t bPhysAddr[8];
    uint32_t dwAddr;        /* IPv4, network byte order */
    uint32_t dwType;
} MIB_IPNETROW;

typedef struct {
    uint32_t dwNumEntries;
    MIB_IPNETROW table[];
} MIB_IPNETTABLE;

static int by_addr(const void *a, const void *b)
{
    uint32_t x = ntohl(((const MIB_IPNETROW *)a)->dwAddr), y = ntohl(((const MIB_IPNETROW *)b)->dwAddr);
    return x < y ? -1 : x > y;
}

/* Reads /proc/net/arp into a malloc'd row array; returns the row count or -1. */
static int read_arp(MIB_IPNETROW **rows)
{
    FILE *f = fopen("/proc/net/arp", "r");
    char line[256], ip[64], hw[64], mask[64], dev[IF_NAMESIZE + 16];
    unsigned type, flags;
    int n = 0, cap = 16;

    if (!f)
        return -1;
    *rows = malloc(cap * sizeof **rows);
    fgets(line, sizeof line, f); /* header */
    while (fgets(line, sizeof line, f)) {
        MIB_IPNETROW r = {0};
        unsigned b[8];
        int len;
        struct in_addr a;

        if (sscanf(line, "%63s %x %x %63s %63s %31s", ip, &type, &flags, hw, mask, dev) != 6 || !inet_aton(ip, &a))
            continue;
        len = sscanf(hw, "%x:%x:%x:%x:%x:%x:%x:%x", &b[0], &b[1], &b[2], &b[3], &b[4], &b[5], &b[6], &b[7]);
        for (int i = 0; i < len; i++)
            r.bPhysAddr[i] = (uint8_t)b[i];
        r.dwPhysAddrLen = len > 0 ? len : 0;
        r.dwAddr = a.s_addr;
        r.dwIndex = if_nametoindex(dev);
        /* ATF_PERM 0x04: static; ATF_COM 0x02: resolved; else incomplete */
        r.dwType = (flags & 0x04) ? TYPE_STATIC : (flags & 0x02) ? TYPE_DYNAMIC : TYPE_INVALID;
        if (n == cap)
            *rows = realloc(*rows, (cap *= 2) * sizeof **rows);
        (*rows)[n++] = r;
    }
    fclose(f);
    return n;
}

/* An empty table is returned as a table of 0 rows with NO_ERROR (Windows' table always holds
   its broadcast/multicast static rows, so callers never see ERROR_NO_DATA there). */
uint32_t GetIpNetTable(MIB_IPNETTABLE *pIpNetTable, uint32_t *pdwSize, int bOrder)
{
    MIB_IPNETROW *rows;
    int n;
    uint32_t need;

    if (!pdwSize)
        return ERROR_INVALID_PARAMETER;
    n = read_arp(&rows);
    if (n < 0)
        return ERROR_NOT_SUPPORTED;
    need = sizeof(MIB_IPNETTABLE) + n * sizeof(MIB_IPNETROW);
    if (!pIpNetTable || *pdwSize < need) {
        *pdwSize = need;
        free(rows);
        return ERROR_INSUFFICIENT_BUFFER;
    }
    if (bOrder)
        qsort(rows, n, sizeof *rows, by_addr);
    pIpNetTable->dwNumEntries = n;
    memcpy(pIpNetTable->table, rows, n * sizeof *rows);
    free(rows);
    return NO_ERROR;
}

void FreeMibTable(void *Memory)
{
    free(Memory);
}
