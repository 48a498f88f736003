/*
 * Stand-in for coredll, the Windows CE system library that WinReg calls through DllImport. Only
 * the calls the program makes are here: the registry functions, kept in a plain text file so that
 * values survive restarts (its path from COREDLL_REGISTRY, by default $HOME/.coredll_registry;
 * one value a line: key, value name, type and data in hex, tab-separated), and KernelIoControl
 * answering IOCTL_HAL_GET_DEVICEID with a DEVICE_ID whose preset id is read from /etc/machine-id.
 * The device owner name (HKEY_CURRENT_USER \ControlPanel\Owner, value Owner, UTF-16) comes from
 * COREDLL_OWNER when it is set. Hives and key handles arrive as 32-bit values; strings as UTF-8.
 */
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define ERROR_SUCCESS 0
#define ERROR_FILE_NOT_FOUND 2
#define ERROR_INVALID_HANDLE 6
#define ERROR_NOT_SUPPORTED 50
#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_MORE_DATA 234
#define REG_SZ 1
#define REG_CREATED_NEW_KEY 1
#define REG_OPENED_EXISTING_KEY 2
#define HKEY_CURRENT_USER 0x80000001u
#define IOCTL_HAL_GET_DEVICEID ((0x101 << 16) | (21 << 2))
#define MAX_KEYS 256
#define FIRST_HANDLE 0x100u
#define MAX_DATA 4096
#define MAX_LINE (3 * MAX_DATA)

static char *open_keys[MAX_KEYS];

static const char *registry_path(void)
{
    static char path[4096];
    const char *env = getenv("COREDLL_REGISTRY");
    const char *home = getenv("HOME");
    if (env && *env)
        return env;
    snprintf(path, sizeof path, "%s/.coredll_registry", home ? home : ".");
    return path;
}

/* The full path of a hive or an open key, or NULL for an unknown handle. */
static const char *key_of(uint32_t hkey, char *hive)
{
    if (hkey >= 0x80000000u) {
        sprintf(hive, "%08X", hkey);
        return hive;
    }
    if (hkey >= FIRST_HANDLE && hkey < FIRST_HANDLE + MAX_KEYS)
        return open_keys[hkey - FIRST_HANDLE];
    return NULL;
}

/* Finds a value (any value of the key when name is NULL); copies its type and data when asked. */
static int find_value(const char *key, const char *name, uint32_t *type, unsigned char *data, int *len)
{
    char line[MAX_LINE];
    int found = 0;
    FILE *f = fopen(registry_path(), "r");
    if (!f)
        return 0;
    while (!found && fgets(line, sizeof line, f)) {
        char *k = strtok(line, "\t\n"), *n = strtok(NULL, "\t\n"), *t = strtok(NULL, "\t\n");
        char *hex = strtok(NULL, "\t\n");
        if (!k || !n || !t || strcasecmp(k, key) != 0 || (name && strcasecmp(n, name) != 0))
            continue;
        found = 1;
        if (data) {
            *type = (uint32_t)strtoul(t, NULL, 10);
            for (*len = 0; hex && hex[2 * *len] && *len < MAX_DATA; (*len)++)
                sscanf(hex + 2 * *len, "%2hhx", &data[*len]);
        }
    }
    fclose(f);
    return found;
}

static int store_value(const char *key, const char *name, uint32_t type, const unsigned char *data, int len)
{
    char line[MAX_LINE], copy[MAX_LINE], tmp[4200];
    const char *path = registry_path();
    FILE *in = fopen(path, "r"), *out;
    snprintf(tmp, sizeof tmp, "%s.tmp", path);
    out = fopen(tmp, "w");
    if (!out) {
        if (in)
            fclose(in);
        return ERROR_FILE_NOT_FOUND;
    }
    while (in && fgets(line, sizeof line, in)) {
        char *k, *n;
        strcpy(copy, line);
        k = strtok(copy, "\t\n");
        n = strtok(NULL, "\t\n");
        if (k && n && strcasecmp(k, key) == 0 && strcasecmp(n, name) == 0)
            continue;
        fputs(line, out);
    }
    fprintf(out, "%s\t%s\t%u\t", key, name, type);
    for (int i = 0; i < len; i++)
        fprintf(out, "%02x", data[i]);
    fputc('\n', out);
    if (in)
        fclose(in);
    fclose(out);
    return rename(tmp, path) == 0 ? ERROR_SUCCESS : ERROR_FILE_NOT_FOUND;
}

/* A key's handle: the same for every opening of the same key, so handles never run out. */
static int open_key(uint32_t parent, const char *subkey, uint32_t *handle)
{
    char hive[16], path[1024];
    const char *base = key_of(parent, hive);
    uint32_t i;
    if (!base)
        return ERROR_INVALID_HANDLE;
    while (subkey && *subkey == '\\')
        subkey++;
    snprintf(path, sizeof path, subkey && *subkey ? "%s\\%s" : "%s", base, subkey);
    for (i = 0; i < MAX_KEYS && open_keys[i] && strcasecmp(open_keys[i], path) != 0; i++)
        ;
    if (i == MAX_KEYS)
        return ERROR_NOT_SUPPORTED;
    if (!open_keys[i])
        open_keys[i] = strdup(path);
    *handle = FIRST_HANDLE + i;
    return ERROR_SUCCESS;
}

int RegCreateKeyEx(uint32_t hKey, const char *lpSubKey, int reserved, const char *lpClass, int options,
                   int samDesired, void *security, uintptr_t *phkResult, int *lpdwDisposition)
{
    uint32_t handle;
    int rc = open_key(hKey, lpSubKey, &handle);
    if (rc != ERROR_SUCCESS)
        return rc;
    *phkResult = handle;
    if (lpdwDisposition)
        *lpdwDisposition = find_value(open_keys[handle - FIRST_HANDLE], NULL, NULL, NULL, NULL)
                               ? REG_OPENED_EXISTING_KEY : REG_CREATED_NEW_KEY;
    return ERROR_SUCCESS;
}

int RegOpenKeyEx(uint32_t hKey, const char *lpSubKey, int options, int samDesired, uint32_t *phkResult)
{
    return open_key(hKey, lpSubKey, phkResult);
}

int RegCloseKey(uint32_t hKey)
{
    char hive[16];
    return key_of(hKey, hive) ? ERROR_SUCCESS : ERROR_INVALID_HANDLE;
}

/* The owner name from COREDLL_OWNER as UTF-16LE with its terminating NUL; 0 when it is not set. */
static int owner_value(const char *key, const char *name, unsigned char *data)
{
    const unsigned char *s = (const unsigned char *)getenv("COREDLL_OWNER");
    char want[32];
    int len = 0;
    sprintf(want, "%08X\\ControlPanel\\Owner", HKEY_CURRENT_USER);
    if (!s || strcasecmp(key, want) != 0 || strcasecmp(name, "Owner") != 0)
        return 0;
    while (*s && len < MAX_DATA - 4) {
        unsigned int c = *s++;
        if (c >= 0xE0 && s[0] && s[1]) {
            c = ((c & 0x0F) << 12) | ((s[0] & 0x3F) << 6) | (s[1] & 0x3F);
            s += 2;
        } else if (c >= 0xC0 && s[0]) {
            c = ((c & 0x1F) << 6) | (*s++ & 0x3F);
        }
        data[len++] = c & 0xFF;
        data[len++] = c >> 8;
    }
    data[len++] = 0;
    data[len++] = 0;
    return len;
}

int RegQueryValueEx(uint32_t hKey, const char *lpValueName, int reserved, uint32_t *lpType,
                    unsigned char *lpData, int *lpcbData)
{
    char hive[16];
    unsigned char value[MAX_DATA];
    uint32_t type = REG_SZ;
    int len = 0;
    const char *key = key_of(hKey, hive);
    if (!key)
        return ERROR_INVALID_HANDLE;
    if (!(len = owner_value(key, lpValueName, value)) && !find_value(key, lpValueName, &type, value, &len))
        return ERROR_FILE_NOT_FOUND;
    if (lpType)
        *lpType = type;
    if (len > *lpcbData) {
        *lpcbData = len;
        return ERROR_MORE_DATA;
    }
    memcpy(lpData, value, len);
    *lpcbData = len;
    return ERROR_SUCCESS;
}

int RegSetValueEx(uint32_t hKey, const char *lpValueName, int reserved, uint32_t dwType,
                  const unsigned char *lpData, int cbData)
{
    char hive[16];
    const char *key = key_of(hKey, hive);
    if (!key)
        return ERROR_INVALID_HANDLE;
    if (dwType == REG_SZ)
        cbData = (int)strlen((const char *)lpData) + 1;
    if (cbData > MAX_DATA)
        return ERROR_MORE_DATA;
    return store_value(key, lpValueName, dwType, lpData, cbData);
}

/* DEVICE_ID: size, preset id offset and size, platform id offset and size, then the ids. */
int KernelIoControl(int dwIoControlCode, void *lpInBuf, int nInBufSize, unsigned char *lpOutBuf,
                    int nOutBufSize, int *lpBytesReturned)
{
    unsigned char id[16];
    uint32_t header[5];
    int idLen = 0, need;
    FILE *f;
    if (dwIoControlCode != IOCTL_HAL_GET_DEVICEID) {
        errno = ERROR_NOT_SUPPORTED;
        return 0;
    }
    f = fopen("/etc/machine-id", "r");
    while (f && idLen < (int)sizeof id && fscanf(f, "%2hhx", &id[idLen]) == 1)
        idLen++;
    if (f)
        fclose(f);
    need = (int)sizeof header + idLen;
    if (nOutBufSize < need) {
        if (nOutBufSize >= 4)
            memcpy(lpOutBuf, &need, 4);
        errno = ERROR_INSUFFICIENT_BUFFER;
        return 0;
    }
    header[0] = need;
    header[1] = sizeof header;
    header[2] = idLen;
    header[3] = need;
    header[4] = 0;
    memcpy(lpOutBuf, header, sizeof header);
    memcpy(lpOutBuf + sizeof header, id, idLen);
    *lpBytesReturned = need;
    return 1;
}
