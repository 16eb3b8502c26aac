/* Stand-in for the Windows DLL Cabinet.dll on this machine (Linux): the FCI/FDI functions the project imports
   (FCICreate, FCIAddFile, FCIFlushCabinet, FCIFlushFolder, FCIDestroy, FDICreate, FDICopy, FDIIsCabinet, FDIDestroy),
   handing on to Debian's libgcab (with GIO) to make, read and extract the cabinets. As in Windows, the caller's
   callbacks do the file work where the callers rely on them: FCI opens and reads each source through its open-info
   and read callbacks, reports each file to the file-placed callback and each block to the status callback; FDI reads
   the cabinet through the caller's open/read callbacks, asks the notification callback what to do with each entry
   (fdintCOPY_FILE) and writes the entry through the caller's write callback to the handle it returned, then hands it
   back (fdintCLOSE_FILE_INFO). FCI writes the finished cabinet itself (with GIO) to ccab.szCabPath + ccab.szCab.
   Compression: none and MSZIP (libgcab makes no LZX or Quantum: FCIERR_BAD_COMPR_TYPE). One cabinet per set.
   Built by stubs/Borland.Vcl/Borland.Vcl.csproj into libcabinet-standin.so; ZALNETOR.Vcl.dll.config maps Cabinet.dll
   to it with Mono's dllmap. The structures and callbacks are declared as the callers declare them. */
#include <stdint.h>
#include <string.h>
#include <libgcab.h>
#include <zlib.h>

typedef int32_t BOOL32;

/* TLMDERF */
typedef struct { int32_t erfOper; int32_t erfType; BOOL32 fError; } ERF;

/* TCCAB: eight 32-bit fields, a 16-bit set ID, then three 256-character ANSI strings. */
typedef struct {
    int32_t cb, cbFolderThresh, cbReserveCFHeader, cbReserveCFFolder, cbReserveCFData, iCab, iDisk;
    BOOL32 fFailOnIncompressible;
    int16_t setID;
    char szDisk[256];
    char szCab[256];
    char szCabPath[256];
} CCAB;

/* TLMDFDICabinetInfo */
typedef struct {
    int32_t cbCabinet;
    uint16_t cFolders, cFiles, setID, iCabinet;
    BOOL32 fReserve, hasprev, hasnext;
} FDICABINETINFO;

/* TLMDFDINotification */
typedef struct {
    int32_t cb;
    char *psz1, *psz2, *psz3;
    void *pv;
    intptr_t hf;
    uint16_t date, time, attribs, setID, iCabinet, iFolder;
    int32_t fdie;
} FDINOTIFICATION;

/* FCI callbacks (TLMDFCIHelper), as the callers pass them. The file-placed callback takes the CCAB by value. */
typedef int (*PFNFCIFILEPLACED)(CCAB ccab, const char *pszFile, int32_t cbFile, BOOL32 fContinuation, void *pv);
typedef void *(*PFNALLOC)(int32_t cb);
typedef void (*PFNFREE)(void *pv);
typedef intptr_t (*PFNFCIOPEN)(const char *pszFile, int oflag, int pmode, int *err, void *pv);
typedef int (*PFNFCIREAD)(intptr_t hf, void *memory, int cb, int *err, void *pv);
typedef int (*PFNFCICLOSE)(intptr_t hf, int *err, void *pv);
typedef int (*PFNFCISEEK)(intptr_t hf, int dist, int seektype, int *err, void *pv);
typedef int (*PFNFCIDELETE)(const char *pszFile, int *err, void *pv);
typedef BOOL32 (*PFNFCIGETTEMPFILE)(char *pszTempName, int cbTempName, void *pv);
typedef BOOL32 (*PFNFCIGETNEXTCABINET)(CCAB *pccab, uint32_t cbPrevCab, void *pv);
typedef int (*PFNFCISTATUS)(uint32_t typeStatus, uint32_t cb1, uint32_t cb2, void *pv);
typedef intptr_t (*PFNFCIGETOPENINFO)(const char *pszName, uint16_t *pdate, uint16_t *ptime, uint16_t *pattribs, int *err, void *pv);
/* FDI callbacks (TLMDFDIHelper) */
typedef intptr_t (*PFNOPEN)(const char *pszFile, int oflag, int pmode);
typedef int (*PFNREAD)(intptr_t hf, void *pv, int cb);
typedef int (*PFNCLOSE)(intptr_t hf);
typedef int (*PFNSEEK)(intptr_t hf, int dist, int seektype);
typedef intptr_t (*PFNFDINOTIFY)(int fdint, FDINOTIFICATION *pfdin);

enum { FCIERR_NONE, FCIERR_OPEN_SRC, FCIERR_READ_SRC, FCIERR_ALLOC_FAIL, FCIERR_TEMP_FILE, FCIERR_BAD_COMPR_TYPE,
       FCIERR_CAB_FILE, FCIERR_USER_ABORT, FCIERR_MCI_FAIL };
enum { FDIERROR_NONE, FDIERROR_CABINET_NOT_FOUND, FDIERROR_NOT_A_CABINET, FDIERROR_UNKNOWN_CABINET_VERSION,
       FDIERROR_CORRUPT_CABINET, FDIERROR_ALLOC_FAIL, FDIERROR_BAD_COMPR_TYPE, FDIERROR_MDI_FAIL, FDIERROR_TARGET_FILE,
       FDIERROR_RESERVE_MISMATCH, FDIERROR_WRONG_CABINET, FDIERROR_USER_ABORT };
enum { fdintCABINET_INFO, fdintPARTIAL_FILE, fdintCOPY_FILE, fdintCLOSE_FILE_INFO, fdintNEXT_CABINET, fdintENUMERATE };
enum { statusFile, statusFolder, statusCabinet };

#define BLOCK 32768
#define O_RDONLY_BINARY 0x8000

typedef struct {
    ERF *erf;
    PFNFCIFILEPLACED placed;
    PFNFCIREAD read;
    PFNFCICLOSE close;
    CCAB ccab;
    void *pv;
    GCabCabinet *cabinet;
    GCabFolder *folder;
    int comptype;
} FCI;

typedef int (*PFNWRITE)(intptr_t hf, const void *pv, int cb);

typedef struct {
    ERF *erf;
    PFNOPEN open;
    PFNREAD read;
    PFNWRITE write;
    PFNCLOSE close;
    PFNSEEK seek;
} FDI;

/* Contexts by handle (1..64): the callers keep the handle in a 32-bit integer. */
#define MAXCTX 64
static void *fci_ctx[MAXCTX];
static void *fdi_ctx[MAXCTX];
G_LOCK_DEFINE_STATIC(ctx);

static int put_ctx(void **tab, void *c)
{
    int h = 0;
    G_LOCK(ctx);
    for (int i = 0; i < MAXCTX; i++)
        if (!tab[i]) { tab[i] = c; h = i + 1; break; }
    G_UNLOCK(ctx);
    return h;
}

static void *get_ctx(void **tab, int h) { return h >= 1 && h <= MAXCTX ? tab[h - 1] : NULL; }

static void set_erf(ERF *erf, int oper, int type)
{
    if (!erf) return;
    erf->erfOper = oper;
    erf->erfType = type;
    erf->fError = oper != 0;
}

/* ---- FCI ---------------------------------------------------------------------------------------------- */

int FCICreate(ERF *perf, PFNFCIFILEPLACED pfnfcifp, PFNALLOC pfna, PFNFREE pfnf, PFNFCIOPEN pfnopen, PFNFCIREAD pfnread,
              void *pfnwrite, PFNFCICLOSE pfnclose, PFNFCISEEK pfnseek, PFNFCIDELETE pfndelete, PFNFCIGETTEMPFILE pfnfcigtf,
              CCAB *pccab, void *pv)
{
    FCI *c = g_new0(FCI, 1);
    int h;
    c->erf = perf;
    c->placed = pfnfcifp;
    c->read = pfnread;
    c->close = pfnclose;
    c->ccab = *pccab;
    c->pv = pv;
    c->cabinet = gcab_cabinet_new();
    c->comptype = -1;
    h = put_ctx(fci_ctx, c);
    if (!h) { g_object_unref(c->cabinet); g_free(c); set_erf(perf, FCIERR_ALLOC_FAIL, 0); return 0; }
    set_erf(perf, FCIERR_NONE, 0);
    return h;
}

/* A block's size in the cabinet: stored as is, or as MSZIP makes it ("CK" and a raw deflate stream). */
static uint32_t block_size(const guint8 *data, uint32_t n, int comptype)
{
    z_stream z;
    uLong bound;
    guint8 *out;
    uint32_t r;
    if (comptype != GCAB_COMPRESSION_MSZIP) return n;
    memset(&z, 0, sizeof z);
    if (deflateInit2(&z, Z_DEFAULT_COMPRESSION, Z_DEFLATED, -15, 8, Z_DEFAULT_STRATEGY) != Z_OK) return n;
    bound = deflateBound(&z, n);
    out = g_malloc(bound);
    z.next_in = (Bytef *)data; z.avail_in = n;
    z.next_out = out; z.avail_out = bound;
    deflate(&z, Z_FINISH);
    r = 2 + (uint32_t)z.total_out;
    deflateEnd(&z);
    g_free(out);
    return r;
}

BOOL32 FCIAddFile(int hfci, const char *pszSourceFile, const char *pszFileName, BOOL32 fExecute,
                  PFNFCIGETNEXTCABINET pfnfcignc, PFNFCISTATUS pfnfcis, PFNFCIGETOPENINFO pfnfcigoi, int typeCompress)
{
    FCI *c = get_ctx(fci_ctx, hfci);
    uint16_t date = 0, time = 0, attribs = 0;
    int err = 0, n, comptype = typeCompress & GCAB_COMPRESSION_MASK;
    intptr_t hf;
    GByteArray *data;
    guint8 *buf;
    GBytes *bytes;
    GCabFile *file;
    GDateTime *dt;
    GError *error = NULL;
    if (!c) return 0;
    if (comptype != GCAB_COMPRESSION_NONE && comptype != GCAB_COMPRESSION_MSZIP) { set_erf(c->erf, FCIERR_BAD_COMPR_TYPE, 0); return 0; }
    hf = pfnfcigoi(pszSourceFile, &date, &time, &attribs, &err, c->pv);
    if (hf == -1) { set_erf(c->erf, FCIERR_OPEN_SRC, err); return 0; }
    data = g_byte_array_new();
    buf = g_malloc(BLOCK);
    while ((n = c->read(hf, buf, BLOCK, &err, c->pv)) > 0)
        g_byte_array_append(data, buf, n);
    g_free(buf);
    c->close(hf, &err, c->pv);
    if (n < 0) { g_byte_array_unref(data); set_erf(c->erf, FCIERR_READ_SRC, err); return 0; }
    /* the blocks of the file as they go into the cabinet */
    for (guint off = 0; off < data->len; off += BLOCK) {
        uint32_t len = MIN(BLOCK, data->len - off);
        if (pfnfcis && pfnfcis(statusFile, block_size(data->data + off, len, comptype), len, c->pv) == -1) {
            g_byte_array_unref(data); set_erf(c->erf, FCIERR_USER_ABORT, 0); return 0;
        }
    }
    if (!c->folder || c->comptype != comptype) {
        c->folder = gcab_folder_new(comptype);
        c->comptype = comptype;
        gcab_cabinet_add_folder(c->cabinet, c->folder, NULL);
        g_object_unref(c->folder);
    }
    bytes = g_byte_array_free_to_bytes(data);
    file = gcab_file_new_with_bytes(pszFileName, bytes);
    g_bytes_unref(bytes);
    /* the MS-DOS date and time the open-info callback gave, kept as they are */
    dt = g_date_time_new_utc(1980 + (date >> 9), MAX((date >> 5) & 15, 1), MAX(date & 31, 1), time >> 11, (time >> 5) & 63, (time & 31) * 2);
    if (dt) { gcab_file_set_date_time(file, dt); g_date_time_unref(dt); }
    gcab_file_set_attributes(file, attribs | (fExecute ? 0x40 : 0));
    if (!gcab_folder_add_file(c->folder, file, FALSE, NULL, &error)) {
        g_clear_error(&error); g_object_unref(file); set_erf(c->erf, FCIERR_CAB_FILE, 0); return 0;
    }
    if (c->placed) c->placed(c->ccab, pszFileName, (int32_t)gcab_file_get_size(file), 0, c->pv);
    g_object_unref(file);
    set_erf(c->erf, FCIERR_NONE, 0);
    return 1;
}

BOOL32 FCIFlushFolder(int hfci, PFNFCIGETNEXTCABINET pfnfcignc, PFNFCISTATUS pfnfcis)
{
    FCI *c = get_ctx(fci_ctx, hfci);
    if (!c) return 0;
    c->folder = NULL;
    return 1;
}

BOOL32 FCIFlushCabinet(int hfci, BOOL32 fGetNextCab, PFNFCIGETNEXTCABINET pfnfcignc, PFNFCISTATUS pfnfcis)
{
    FCI *c = get_ctx(fci_ctx, hfci);
    char *path;
    GFile *gf;
    GFileOutputStream *out;
    GError *error = NULL;
    gboolean ok;
    guint32 size;
    if (!c) return 0;
    path = g_strconcat(c->ccab.szCabPath, c->ccab.szCab, NULL);
    gf = g_file_new_for_path(path);
    g_free(path);
    out = g_file_replace(gf, NULL, FALSE, G_FILE_CREATE_NONE, NULL, &error);
    ok = out && gcab_cabinet_write_simple(c->cabinet, G_OUTPUT_STREAM(out), NULL, NULL, NULL, &error);
    if (out) { ok = g_output_stream_close(G_OUTPUT_STREAM(out), NULL, ok ? &error : NULL) && ok; g_object_unref(out); }
    g_object_unref(gf);
    size = gcab_cabinet_get_size(c->cabinet);
    g_clear_error(&error);
    /* the next cabinet starts empty */
    g_object_unref(c->cabinet);
    c->cabinet = gcab_cabinet_new();
    c->folder = NULL;
    c->ccab.iCab++;
    if (!ok) { set_erf(c->erf, FCIERR_CAB_FILE, 0); return 0; }
    if (pfnfcis) pfnfcis(statusCabinet, size, size, c->pv);
    set_erf(c->erf, FCIERR_NONE, 0);
    return 1;
}

BOOL32 FCIDestroy(int hfci)
{
    FCI *c = get_ctx(fci_ctx, hfci);
    if (!c) return 0;
    G_LOCK(ctx);
    fci_ctx[hfci - 1] = NULL;
    G_UNLOCK(ctx);
    g_object_unref(c->cabinet);
    g_free(c);
    return 1;
}

/* ---- FDI ---------------------------------------------------------------------------------------------- */

int FDICreate(PFNALLOC pfnalloc, PFNFREE pfnfree, PFNOPEN pfnopen, PFNREAD pfnread, PFNWRITE pfnwrite, PFNCLOSE pfnclose,
              PFNSEEK pfnseek, int cpuType, ERF *perf)
{
    FDI *c = g_new0(FDI, 1);
    int h;
    c->erf = perf;
    c->open = pfnopen;
    c->read = pfnread;
    c->write = pfnwrite;
    c->close = pfnclose;
    c->seek = pfnseek;
    h = put_ctx(fdi_ctx, c);
    if (!h) { g_free(c); set_erf(perf, FDIERROR_ALLOC_FAIL, 0); return 0; }
    set_erf(perf, FDIERROR_NONE, 0);
    return h;
}

static uint16_t u16(const guint8 *p) { return p[0] | (p[1] << 8); }
static uint32_t u32(const guint8 *p) { return p[0] | (p[1] << 8) | (p[2] << 16) | ((uint32_t)p[3] << 24); }

/* Checks the 36-byte CFHEADER: FDIERROR_NONE, or why it is not a cabinet this reads. */
static int check_header(const guint8 *h, int n, FDICABINETINFO *info)
{
    if (n < 36 || memcmp(h, "MSCF", 4) != 0) return FDIERROR_NOT_A_CABINET;
    if (h[25] != 1 || h[24] != 3) return FDIERROR_UNKNOWN_CABINET_VERSION;
    if (info) {
        info->cbCabinet = (int32_t)u32(h + 8);
        info->cFolders = u16(h + 26);
        info->cFiles = u16(h + 28);
        info->setID = u16(h + 32);
        info->iCabinet = u16(h + 34);
        info->fReserve = (u16(h + 30) & 4) != 0;
        info->hasprev = (u16(h + 30) & 1) != 0;
        info->hasnext = (u16(h + 30) & 2) != 0;
    }
    return FDIERROR_NONE;
}

BOOL32 FDIIsCabinet(int hfdi, intptr_t hf, FDICABINETINFO *pfdici)
{
    FDI *c = get_ctx(fdi_ctx, hfdi);
    guint8 h[36];
    int n, e;
    if (!c) return 0;
    n = c->read(hf, h, sizeof h);
    e = check_header(h, n, pfdici);
    set_erf(c->erf, e, 0);
    return e == FDIERROR_NONE;
}

static GCabFile *find_file(GCabCabinet *cab, const char *name)
{
    GPtrArray *folders = gcab_cabinet_get_folders(cab);
    for (guint i = 0; i < folders->len; i++) {
        GCabFile *f = gcab_folder_get_file_by_name(g_ptr_array_index(folders, i), name);
        if (f) return f;
    }
    return NULL;
}

BOOL32 FDICopy(int hfdi, const char *pszCabinet, const char *pszCabPath, int flags, PFNFDINOTIFY pfnfdin, void *pfnfdid, void *pvUser)
{
    FDI *c = get_ctx(fdi_ctx, hfdi);
    char *path, *next = NULL, *disk = NULL;
    intptr_t hf;
    GByteArray *data;
    guint8 *buf, *d;
    int n, e = FDIERROR_NONE;
    FDICABINETINFO info;
    FDINOTIFICATION fdin;
    uint32_t pos, len;
    GInputStream *in = NULL;
    GCabCabinet *cab = NULL;
    gboolean extracted = FALSE;
    GError *error = NULL;
    if (!c) return 0;
    /* the whole cabinet, read through the caller's callbacks */
    path = g_strconcat(pszCabPath ? pszCabPath : "", pszCabinet ? pszCabinet : "", NULL);
    hf = c->open(path, O_RDONLY_BINARY, 0);
    g_free(path);
    if (hf == -1 || hf == 0) { set_erf(c->erf, FDIERROR_CABINET_NOT_FOUND, 0); return 0; }
    data = g_byte_array_new();
    buf = g_malloc(BLOCK);
    while ((n = c->read(hf, buf, BLOCK)) > 0)
        g_byte_array_append(data, buf, n);
    g_free(buf);
    c->close(hf);
    d = data->data;
    len = data->len;
    e = check_header(d, (int)len, &info);
    if (e != FDIERROR_NONE) goto done;
    pos = 36;
    if (info.fReserve) {
        if (len < 40) { e = FDIERROR_CORRUPT_CABINET; goto done; }
        pos = 40 + u16(d + 36);
    }
    /* names of the previous and next cabinet and disk, where the cabinet has them */
    for (int k = 0; k < (info.hasprev ? 2 : 0) + (info.hasnext ? 2 : 0); k++) {
        const guint8 *z = pos < len ? memchr(d + pos, 0, len - pos) : NULL;
        if (!z) { e = FDIERROR_CORRUPT_CABINET; goto done; }
        if (info.hasnext && k == (info.hasprev ? 2 : 0)) next = (char *)d + pos;
        if (info.hasnext && k == (info.hasprev ? 3 : 1)) disk = (char *)d + pos;
        pos = (uint32_t)(z - d) + 1;
    }
    memset(&fdin, 0, sizeof fdin);
    fdin.psz1 = next ? next : "";
    fdin.psz2 = disk ? disk : "";
    fdin.psz3 = (char *)(pszCabPath ? pszCabPath : "");
    fdin.pv = pvUser;
    fdin.setID = info.setID;
    fdin.iCabinet = info.iCabinet;
    if (pfnfdin(fdintCABINET_INFO, &fdin) == -1) { e = FDIERROR_USER_ABORT; goto done; }
    /* each CFFILE entry, in cabinet order */
    pos = u32(d + 16);
    for (int i = 0; i < info.cFiles; i++) {
        const guint8 *z;
        char *name;
        intptr_t out;
        if ((uint64_t)pos + 16 >= len || !(z = memchr(d + pos + 16, 0, len - pos - 16))) { e = FDIERROR_CORRUPT_CABINET; goto done; }
        name = (char *)d + pos + 16;
        memset(&fdin, 0, sizeof fdin);
        fdin.cb = (int32_t)u32(d + pos);
        fdin.psz1 = name;
        fdin.pv = pvUser;
        fdin.iFolder = u16(d + pos + 8);
        fdin.date = u16(d + pos + 10);
        fdin.time = u16(d + pos + 12);
        fdin.attribs = u16(d + pos + 14);
        fdin.setID = info.setID;
        fdin.iCabinet = info.iCabinet;
        pos = (uint32_t)(z - d) + 1;
        out = pfnfdin(fdintCOPY_FILE, &fdin);
        if (out == -1) { e = FDIERROR_USER_ABORT; goto done; }
        if (out == 0) continue;
        if (!extracted) {
            /* the entries' data: libgcab decompresses the cabinet in memory once an entry is wanted */
            in = g_memory_input_stream_new_from_data(d, len, NULL);
            cab = gcab_cabinet_new();
            if (!gcab_cabinet_load(cab, in, NULL, &error) || !gcab_cabinet_extract(cab, NULL, NULL, NULL, NULL, NULL, &error)) {
                e = error && error->code == GCAB_ERROR_NOT_SUPPORTED ? FDIERROR_BAD_COMPR_TYPE : FDIERROR_CORRUPT_CABINET;
                g_clear_error(&error);
                c->close(out);
                goto done;
            }
            extracted = TRUE;
        }
        {
            GCabFile *f = find_file(cab, name);
            GBytes *b = f ? gcab_file_get_bytes(f) : NULL;
            gsize size = 0;
            const guint8 *p = b ? g_bytes_get_data(b, &size) : NULL;
            if (!f) { e = FDIERROR_CORRUPT_CABINET; c->close(out); goto done; }
            for (gsize off = 0; off < size; off += BLOCK) {
                int m = (int)MIN(BLOCK, size - off);
                if (c->write(out, p + off, m) != m) { e = FDIERROR_TARGET_FILE; c->close(out); goto done; }
            }
        }
        fdin.hf = out;
        fdin.cb = (fdin.attribs & 0x40) != 0;
        if (!pfnfdin(fdintCLOSE_FILE_INFO, &fdin)) { e = FDIERROR_TARGET_FILE; goto done; }
    }
done:
    if (cab) g_object_unref(cab);
    if (in) g_object_unref(in);
    g_byte_array_unref(data);
    set_erf(c->erf, e, 0);
    return e == FDIERROR_NONE;
}

BOOL32 FDIDestroy(int hfdi)
{
    FDI *c = get_ctx(fdi_ctx, hfdi);
    if (!c) return 0;
    G_LOCK(ctx);
    fdi_ctx[hfdi - 1] = NULL;
    G_UNLOCK(ctx);
    g_free(c);
    return 1;
}
