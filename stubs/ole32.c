/* Stands in for ole32.dll off Windows: opens a compound file by its signature
   and hands out one static storage. */
#include <stdio.h>
#include <string.h>

static int QueryInterface(void *self, void *iid, void **out) { *out = self; return 0; }
/* The object holds nothing to count or free. */
static int AddRef(void *self) { return 1; }
static int Release(void *self) { return 1; }
static void *vtbl[] = { QueryInterface, AddRef, Release };
static void *storage = vtbl;

int StgOpenStorage(const unsigned short *name, void *priority, int mode,
                   void *exclude, int reserved, void **out)
{
    char path[4096], head[8];
    int i = 0, n;
    FILE *f;

    *out = NULL;
    if (!name || !name[0])
        return 0x800300FC; /* STG_E_INVALIDNAME */
    for (; name[i] && i < 4095; i++)
        path[i] = (char)name[i];
    path[i] = 0;
    if (!(f = fopen(path, "rb")))
        return 0x80030002; /* STG_E_FILENOTFOUND */
    n = fread(head, 1, 8, f);
    fclose(f);
    if (n != 8 || memcmp(head, "\xD0\xCF\x11\xE0\xA1\xB1\x1A\xE1", 8))
        return 0x80030050; /* STG_E_FILEALREADYEXISTS */
    *out = &storage;
    return 0;
}
