/*
 * AclasSDK.c - a plain stand-in for the label scale SDK ("AclasSDK.dll") that
 * DalvoLio calls through DllImport when it runs under Mono on Linux.  Mono maps
 * "AclasSDK.dll" to libAclasSDK.so beside DalvoLio.exe.  Written only from the
 * C# callers (src/frmMain.AclasSDK.cs, src/P03_Hotkey.cs); it talks to no device.
 *
 * Build:  gcc -shared -fPIC -O2 -o out/libAclasSDK.so stubs/AclasSDK/AclasSDK.c
 *
 * Each stand-in scale is a folder named by its dotted address (e.g. "1.2.3.4")
 * under the root folder named by the environment variable SCALE_STUB_DIR
 * (default "Scales" in the current directory).  A scale answers only while its
 * folder exists.  It keeps one file per data type:
 *     0   PLU                -> PLU.txt
 *     3   HotKey             -> HotKey.txt
 *     17  CustomBarcode      -> CustomBarcode.txt
 *     21  AdvertisementInfo  -> AdvertisementInfo.txt
 *     263 SaleRecord         -> SaleRecord.txt
 *     any other type N       -> N.txt
 *
 * Tasks run at once: Down (0) copies the given file into the scale's folder,
 * UP (1) copies the scale's file to the given path, Del (3) with "*" removes
 * the scale's file.  The progress callback is then called once with
 * Index = Total = 1 and code 0 on success, 3 on failure; GetLastTaskError
 * returns that code afterwards.  Backslashes in file names are turned into '/'.
 */
#include <errno.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

#define PROC_DOWN 0
#define PROC_UP   1
#define PROC_DEL  3

#define ERR_SUCCESS 0
#define ERR_FAILED  3

#define PATH_LEN 4096

typedef void (*progress_fn)(unsigned int err, unsigned int index,
                            unsigned int total, void *user);

/* The first three fields of the caller's device info struct; the rest is
 * left untouched. */
struct device_head {
    unsigned int protocol_type;
    unsigned int addr;
    unsigned int port;
};

static int task_handle;
static int last_error;

static const char *root_dir(void)
{
    const char *r = getenv("SCALE_STUB_DIR");
    return (r && *r) ? r : "Scales";
}

/* Writes "<root>/<a.b.c.d>" into buf; returns 0 if it did not fit. */
static int scale_dir(unsigned int addr, char *buf, size_t len)
{
    int n = snprintf(buf, len, "%s/%u.%u.%u.%u", root_dir(),
                     (addr >> 24) & 255u, (addr >> 16) & 255u,
                     (addr >> 8) & 255u, addr & 255u);
    return n > 0 && (size_t)n < len;
}

static int scale_exists(unsigned int addr)
{
    char dir[PATH_LEN];
    struct stat st;
    return scale_dir(addr, dir, sizeof dir) && stat(dir, &st) == 0 &&
           S_ISDIR(st.st_mode);
}

static int data_file(unsigned int addr, unsigned int type, char *buf, size_t len)
{
    char dir[PATH_LEN];
    char num[16];
    const char *name;
    int n;

    switch (type) {
    case 0:   name = "PLU"; break;
    case 3:   name = "HotKey"; break;
    case 17:  name = "CustomBarcode"; break;
    case 21:  name = "AdvertisementInfo"; break;
    case 263: name = "SaleRecord"; break;
    default:
        snprintf(num, sizeof num, "%u", type);
        name = num;
        break;
    }
    if (!scale_dir(addr, dir, sizeof dir))
        return 0;
    n = snprintf(buf, len, "%s/%s.txt", dir, name);
    return n > 0 && (size_t)n < len;
}

/* Copies src to dst through "<dst>.tmp", so a failed copy leaves dst as it was. */
static int copy_file(const char *src, const char *dst)
{
    char tmp[PATH_LEN];
    char data[8192];
    FILE *in, *out;
    size_t n;
    int ok = 1;

    if ((size_t)snprintf(tmp, sizeof tmp, "%s.tmp", dst) >= sizeof tmp)
        return 0;
    in = fopen(src, "rb");
    if (!in)
        return 0;
    out = fopen(tmp, "wb");
    if (!out) {
        fclose(in);
        return 0;
    }
    while ((n = fread(data, 1, sizeof data, in)) > 0) {
        if (fwrite(data, 1, n, out) != n) {
            ok = 0;
            break;
        }
    }
    if (ferror(in))
        ok = 0;
    fclose(in);
    if (fclose(out) != 0)
        ok = 0;
    if (ok && rename(tmp, dst) != 0)
        ok = 0;
    if (!ok)
        remove(tmp);
    return ok;
}

int AclasSDK_Initialize(void *adjunct)
{
    (void)adjunct;
    return 1;
}

void AclasSDK_Finalize(void)
{
}

int AclasSDK_GetDevicesInfo(unsigned int addr, unsigned int port,
                            unsigned int protocol_type, void *device_info)
{
    struct device_head *info = device_info;

    (void)port;
    (void)protocol_type;
    if (!info || !scale_exists(addr))
        return 0;
    info->protocol_type = 1;
    info->addr = addr;
    info->port = 5002;
    return 1;
}

void *AclasSDK_ExecTaskA(unsigned int addr, unsigned int port,
                         unsigned int protocol_type, unsigned int proc_type,
                         unsigned int data_type, const char *file_name,
                         progress_fn on_progress, void *user_data)
{
    char given[PATH_LEN];
    char kept[PATH_LEN];
    int ok = 0;
    char *p;

    (void)port;
    (void)protocol_type;
    if (file_name && strlen(file_name) < sizeof given &&
        scale_exists(addr) && data_file(addr, data_type, kept, sizeof kept)) {
        strcpy(given, file_name);
        for (p = given; *p; p++)
            if (*p == '\\')
                *p = '/';
        switch (proc_type) {
        case PROC_DOWN:
            ok = copy_file(given, kept);
            break;
        case PROC_UP:
            ok = copy_file(kept, given);
            break;
        case PROC_DEL:
            ok = strcmp(given, "*") == 0 &&
                 (remove(kept) == 0 || errno == ENOENT);
            break;
        default:
            break;
        }
    }
    last_error = ok ? ERR_SUCCESS : ERR_FAILED;
    if (on_progress)
        on_progress(last_error, 1, 1, user_data);
    return &task_handle;
}

int AclasSDK_GetLastTaskError(void)
{
    return last_error;
}

void AclasSDK_WaitForTask(void *task)
{
    (void)task;
}
