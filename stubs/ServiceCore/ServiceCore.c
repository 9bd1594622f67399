/*
 * Stand-in for the native download engine ServiceCore.so (libServiceCore.so), which can't be had.
 * It exports the C ABI that 006 src/Interop/ServiceCore.cs imports (dorbeza_Downloader_*) and the
 * ZalraVexLogging_setLoggingCallback entry that 001 src/Client/Linux/Interop/ZalraVexLogging.cs
 * imports. Downloads are fetched with libcurl (http, https, file) by one worker thread per item into
 * the download location, then moved under the install location set for the item's type. Applications
 * without one are handed to the install-request callback; other types without one stay where they were
 * downloaded (download location/<id>/<file>). Known items are kept in the small state
 * file ".dlcache" in the download location, and reported through the initial-state callback at init.
 * Built by stubs/ServiceCore/ServiceCore.targets (gcc -shared -fPIC ... -lcurl -lpthread).
 */
#include <curl/curl.h>
#include <dirent.h>
#include <errno.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

#define EXPORT __attribute__((visibility("default")))

typedef struct { int major, minor, rev, build; } dz_version;

/* DorbezaDownloaderDownloadState (006 Models) */
enum { ST_NONE = 0, ST_WAITING = 1, ST_DOWNLOADING = 2, ST_INSTALLING = 3, ST_INSTALLED = 4, ST_PAUSED = 5,
       ST_UNINSTALLING = 7, ST_FAILED = 11, ST_FAILED_TO_START = 12 };
/* DorbezaDownloaderInitialState (006 Models) */
enum { IS_IN_PROGRESS = 0, IS_INSTALLED = 1, IS_PAUSED = 2, IS_NOT_INSTALLED = 3 };
enum { RESULT_SUCCESS = 0, RESULT_FAILURE = 1 };
enum { INSTALL = 0, UNINSTALL = 1 };
/* DorbezaDownloaderItemType.Application (006 Models) */
enum { TYPE_APPLICATION = 0 };
/* SetFolderResult */
enum { SF_SUCCESS = 0, SF_OTHER = 1, SF_CREATE = 2, SF_WRITE = 3, SF_READ = 4 };

typedef void (*initial_state_cb)(void *, int, const char *, const char *, dz_version, int);
typedef void (*update_cb)(void *, int, const char *, const char *, dz_version, int, float, float, float);
typedef int (*signing_cb)(void *, const char *, const char *, const char *);
typedef int (*install_cb)(int, void *, int, const char *, const char *, dz_version, const char *, const char *);
typedef int (*update_hub_cb)(void *, const char *);
typedef void (*log_cb)(void *, const char *, int);
typedef void (*zv_log_cb)(void *, const char *, int, int);

#define MAX_TYPES 16

typedef struct item {
    int type, state, hidden;
    char *id, *name, *url, *file, *installed;
    dz_version version;
    pthread_t thread;
    int has_thread, resume;
    volatile int pause_req, cancel_req;
    struct item *next;
} item;

static pthread_mutex_t g_lock = PTHREAD_MUTEX_INITIALIZER;
static item *g_items;
static char *g_root;
static int g_root_default;
static char *g_install[MAX_TYPES];
static int g_community;
static int g_initialized;

static initial_state_cb g_initial_cb; static void *g_initial_data;
static update_cb g_update_cb; static void *g_update_data;
static install_cb g_install_cb; static void *g_install_data;
static log_cb g_log_cb; static void *g_log_data;
static zv_log_cb g_zv_log_cb; static void *g_zv_log_data;

static char *xstrdup(const char *s) { return strdup(s ? s : ""); }

static void logf_(int error, const char *fmt, ...)
{
    char buf[2048];
    va_list ap;
    va_start(ap, fmt);
    vsnprintf(buf, sizeof buf, fmt, ap);
    va_end(ap);
    log_cb cb = g_log_cb; void *d = g_log_data;
    zv_log_cb zcb = g_zv_log_cb; void *zd = g_zv_log_data;
    if (cb) cb(d, buf, error ? 1 : 0);
    if (zcb) zcb(zd, buf, error ? 1 : 0, 1 /* LogFile */);
}

static int mkdirs(const char *path)
{
    char tmp[4096];
    snprintf(tmp, sizeof tmp, "%s", path);
    for (char *p = tmp + 1; *p; p++) {
        if (*p == '/') {
            *p = 0;
            if (mkdir(tmp, 0755) != 0 && errno != EEXIST) return -1;
            *p = '/';
        }
    }
    if (mkdir(tmp, 0755) != 0 && errno != EEXIST) return -1;
    return 0;
}

/* Downloads go to the root itself when it is the default location, else to a subfolder of it. */
static void download_dir(char *out, size_t n)
{
    if (g_root_default) snprintf(out, n, "%s", g_root ? g_root : "");
    else snprintf(out, n, "%s/Dorbeza Hub Downloads", g_root ? g_root : "");
}

static item *find(int type, const char *id)
{
    for (item *it = g_items; it; it = it->next)
        if (it->type == type && strcmp(it->id, id) == 0) return it;
    return NULL;
}

/* Caller holds g_lock. */
static void save_state(void)
{
    if (!g_root) return;
    char path[4096], tmp[4200];
    snprintf(path, sizeof path, "%s/.dlcache", g_root);
    snprintf(tmp, sizeof tmp, "%s.tmp", path);
    FILE *f = fopen(tmp, "w");
    if (!f) { logf_(1, "Unable to write state file %s: %s", path, strerror(errno)); return; }
    for (item *it = g_items; it; it = it->next)
        fprintf(f, "%d\t%d\t%d\t%d.%d.%d.%d\t%s\t%s\t%s\t%s\t%s\n", it->type, it->state, it->hidden,
                it->version.major, it->version.minor, it->version.rev, it->version.build,
                it->id, it->name, it->url, it->file, it->installed);
    fclose(f);
    rename(tmp, path);
}

static void load_state(void)
{
    if (!g_root) return;
    char path[4096], line[16384];
    snprintf(path, sizeof path, "%s/.dlcache", g_root);
    FILE *f = fopen(path, "r");
    if (!f) return;
    while (fgets(line, sizeof line, f)) {
        line[strcspn(line, "\n")] = 0;
        char *p = line, *fields[9];
        int n = 0;
        while (n < 9 && p) fields[n++] = strsep(&p, "\t");
        if (n < 9) continue;
        item *it = calloc(1, sizeof *it);
        it->type = atoi(fields[0]);
        it->state = atoi(fields[1]);
        it->hidden = atoi(fields[2]);
        sscanf(fields[3], "%d.%d.%d.%d", &it->version.major, &it->version.minor, &it->version.rev, &it->version.build);
        it->id = xstrdup(fields[4]); it->name = xstrdup(fields[5]); it->url = xstrdup(fields[6]);
        it->file = xstrdup(fields[7]); it->installed = xstrdup(fields[8]);
        if (find(it->type, it->id)) { free(it); continue; }
        it->next = g_items;
        g_items = it;
    }
    fclose(f);
}

static void report(item *it, int state, float fraction, float bps, float secs)
{
    update_cb cb = g_update_cb;
    if (cb && !it->hidden) cb(g_update_data, it->type, it->id, it->name, it->version, state, fraction, bps, secs);
}

static void set_state(item *it, int state, float fraction)
{
    pthread_mutex_lock(&g_lock);
    it->state = state;
    save_state();
    pthread_mutex_unlock(&g_lock);
    report(it, state, fraction, 0, 0);
}

static int copy_file(const char *from, const char *to)
{
    FILE *in = fopen(from, "rb"), *out = in ? fopen(to, "wb") : NULL;
    char buf[65536];
    size_t n;
    int rc = 0;
    if (!in || !out) rc = -1;
    while (rc == 0 && (n = fread(buf, 1, sizeof buf, in)) > 0)
        if (fwrite(buf, 1, n, out) != n) rc = -1;
    if (in) fclose(in);
    if (out && fclose(out) != 0) rc = -1;
    if (rc == 0) unlink(from);
    return rc;
}

static void remove_parent_dir(const char *file)
{
    char dir[4096];
    snprintf(dir, sizeof dir, "%s", file);
    char *slash = strrchr(dir, '/');
    if (slash) { *slash = 0; rmdir(dir); }
}

/* Moves the downloaded file under the install location for the item's type, asks the host for an
 * application without one, and keeps any other item without one where it was downloaded. */
static void install(item *it)
{
    set_state(it, ST_INSTALLING, 1.0f);
    const char *location = (it->type >= 0 && it->type < MAX_TYPES) ? g_install[it->type] : NULL;
    if (!location && it->type != TYPE_APPLICATION) {
        pthread_mutex_lock(&g_lock);
        free(it->installed);
        it->installed = xstrdup(it->file);
        pthread_mutex_unlock(&g_lock);
        logf_(0, "Installed %s (%s) in place at %s", it->name, it->id, it->file);
        set_state(it, ST_INSTALLED, 1.0f);
        return;
    }
    if (!location) {
        char folder[4096];
        snprintf(folder, sizeof folder, "%s", it->file);
        char *slash = strrchr(folder, '/');
        if (slash) *slash = 0;
        int result = g_install_cb ? g_install_cb(INSTALL, g_install_data, it->type, it->id, it->name, it->version, folder, it->file) : RESULT_FAILURE;
        if (result != RESULT_SUCCESS) {
            logf_(1, "Install of %s (%s) was refused by the host", it->name, it->id);
            set_state(it, ST_FAILED, 1.0f);
            return;
        }
        set_state(it, ST_INSTALLED, 1.0f);
        return;
    }
    char dest_dir[4096], dest[8192];
    snprintf(dest_dir, sizeof dest_dir, "%s/%s", location, it->id);
    const char *base = strrchr(it->file, '/');
    snprintf(dest, sizeof dest, "%s/%s", dest_dir, base ? base + 1 : it->file);
    if (mkdirs(dest_dir) != 0 || (rename(it->file, dest) != 0 && copy_file(it->file, dest) != 0)) {
        logf_(1, "Unable to install %s into %s: %s", it->id, dest_dir, strerror(errno));
        set_state(it, ST_FAILED, 1.0f);
        return;
    }
    remove_parent_dir(it->file);
    pthread_mutex_lock(&g_lock);
    free(it->installed);
    it->installed = xstrdup(dest);
    pthread_mutex_unlock(&g_lock);
    logf_(0, "Installed %s (%s) to %s", it->name, it->id, dest);
    set_state(it, ST_INSTALLED, 1.0f);
}

typedef struct {
    item *it;
    curl_off_t offset;
    struct timespec start, last;
} progress_ctx;

static double seconds_since(struct timespec *t)
{
    struct timespec now;
    clock_gettime(CLOCK_MONOTONIC, &now);
    return (now.tv_sec - t->tv_sec) + (now.tv_nsec - t->tv_nsec) / 1e9;
}

static int on_progress(void *p, curl_off_t dltotal, curl_off_t dlnow, curl_off_t ultotal, curl_off_t ulnow)
{
    (void)ultotal; (void)ulnow;
    progress_ctx *ctx = p;
    if (ctx->it->pause_req || ctx->it->cancel_req) return 1; /* aborts the transfer */
    if (seconds_since(&ctx->last) < 0.1) return 0;
    clock_gettime(CLOCK_MONOTONIC, &ctx->last);
    double elapsed = seconds_since(&ctx->start);
    float bps = elapsed > 0 ? (float)(dlnow / elapsed) : 0;
    float fraction = dltotal > 0 ? (float)(ctx->offset + dlnow) / (float)(ctx->offset + dltotal) : 0;
    float secs = (bps > 0 && dltotal > 0) ? (float)((dltotal - dlnow) / bps) : 0;
    report(ctx->it, ST_DOWNLOADING, fraction, bps, secs);
    return 0;
}

static void *worker(void *arg)
{
    item *it = arg;
    char errbuf[CURL_ERROR_SIZE] = "";
    FILE *f = fopen(it->file, it->resume ? "ab" : "wb");
    if (!f) {
        logf_(1, "Unable to open %s: %s", it->file, strerror(errno));
        set_state(it, ST_FAILED, 0);
        return NULL;
    }
    fseek(f, 0, SEEK_END);
    progress_ctx ctx = { .it = it, .offset = ftell(f) };
    clock_gettime(CLOCK_MONOTONIC, &ctx.start);
    ctx.last = ctx.start;
    set_state(it, ST_DOWNLOADING, 0);

    CURL *curl = curl_easy_init();
    curl_easy_setopt(curl, CURLOPT_URL, it->url);
    curl_easy_setopt(curl, CURLOPT_WRITEDATA, f);
    curl_easy_setopt(curl, CURLOPT_RESUME_FROM_LARGE, ctx.offset);
    curl_easy_setopt(curl, CURLOPT_FOLLOWLOCATION, 1L);
    curl_easy_setopt(curl, CURLOPT_FAILONERROR, 1L);
    curl_easy_setopt(curl, CURLOPT_NOPROGRESS, 0L);
    curl_easy_setopt(curl, CURLOPT_XFERINFOFUNCTION, on_progress);
    curl_easy_setopt(curl, CURLOPT_XFERINFODATA, &ctx);
    curl_easy_setopt(curl, CURLOPT_ERRORBUFFER, errbuf);
    CURLcode rc = curl_easy_perform(curl);
    if (rc == CURLE_RANGE_ERROR && ctx.offset > 0 && !it->pause_req && !it->cancel_req) {
        /* The server does not serve ranges: the download starts again from the first byte. */
        logf_(0, "%s cannot resume; downloading %s from the start", it->url, it->id);
        fflush(f);
        if (ftruncate(fileno(f), 0) == 0) {
            ctx.offset = 0;
            clock_gettime(CLOCK_MONOTONIC, &ctx.start);
            curl_easy_setopt(curl, CURLOPT_RESUME_FROM_LARGE, (curl_off_t)0);
            rc = curl_easy_perform(curl);
        }
    }
    curl_easy_cleanup(curl);
    fclose(f);

    if (it->cancel_req) return NULL;
    if (it->pause_req) {
        logf_(0, "Paused %s (%s)", it->name, it->id);
        set_state(it, ST_PAUSED, 0);
        return NULL;
    }
    if (rc != CURLE_OK) {
        logf_(1, "Download of %s (%s) from %s failed: %s", it->name, it->id, it->url, errbuf[0] ? errbuf : curl_easy_strerror(rc));
        set_state(it, ST_FAILED, 0);
        return NULL;
    }
    logf_(0, "Downloaded %s (%s) to %s", it->name, it->id, it->file);
    install(it);
    return NULL;
}

/* Caller holds no lock. Waits for the item's worker to end. */
static void join_worker(item *it)
{
    if (it->has_thread) {
        pthread_join(it->thread, NULL);
        it->has_thread = 0;
    }
}

static void start_worker(item *it, int resume)
{
    join_worker(it);
    it->pause_req = 0;
    it->cancel_req = 0;
    it->resume = resume;
    it->has_thread = pthread_create(&it->thread, NULL, worker, it) == 0;
}

static void free_item(item *it)
{
    free(it->id); free(it->name); free(it->url); free(it->file); free(it->installed);
    free(it);
}

static void unlink_item(item *it)
{
    pthread_mutex_lock(&g_lock);
    for (item **pp = &g_items; *pp; pp = &(*pp)->next)
        if (*pp == it) { *pp = it->next; break; }
    save_state();
    pthread_mutex_unlock(&g_lock);
}

static item *add_or_update(int type, const char *id, const char *name, dz_version version)
{
    item *it = find(type, id);
    if (!it) {
        it = calloc(1, sizeof *it);
        it->type = type;
        it->id = xstrdup(id);
        it->url = xstrdup("");
        it->file = xstrdup("");
        it->installed = xstrdup("");
        it->name = xstrdup(name);
        it->next = g_items;
        g_items = it;
    } else if (name && *name) {
        free(it->name);
        it->name = xstrdup(name);
    }
    it->version = version;
    return it;
}

EXPORT void ZalraVexLogging_setLoggingCallback(zv_log_cb cb, void *data)
{
    g_zv_log_cb = cb;
    g_zv_log_data = data;
}

EXPORT void dorbeza_Downloader_setLoggingCallback(log_cb cb, void *data)
{
    g_log_cb = cb;
    g_log_data = data;
}

EXPORT int dorbeza_Downloader_setDownloadLocation(const char *root, int is_default)
{
    if (!root || !*root) return SF_OTHER;
    char dir[4096], probe[4200];
    if (is_default) snprintf(dir, sizeof dir, "%s", root);
    else snprintf(dir, sizeof dir, "%s/Dorbeza Hub Downloads", root);
    logf_(0, "Setting download location to %s (default: %d)", dir, is_default);
    /* The engine keeps its previous location unless the new one can be created, written and read. */
    if (mkdirs(dir) != 0) return SF_CREATE;
    snprintf(probe, sizeof probe, "%s/.write_probe", dir);
    FILE *f = fopen(probe, "w");
    if (!f) return SF_WRITE;
    fclose(f);
    unlink(probe);
    DIR *d = opendir(dir);
    if (!d) return SF_READ;
    closedir(d);
    pthread_mutex_lock(&g_lock);
    free(g_root);
    g_root = xstrdup(root);
    g_root_default = is_default;
    pthread_mutex_unlock(&g_lock);
    return SF_SUCCESS;
}

EXPORT void dorbeza_Downloader_setInstallLocation(int type, const char *path)
{
    if (type < 0 || type >= MAX_TYPES || !path) return;
    pthread_mutex_lock(&g_lock);
    free(g_install[type]);
    g_install[type] = xstrdup(path);
    pthread_mutex_unlock(&g_lock);
    logf_(0, "Install location for item type %d is %s", type, path);
}

EXPORT void dorbeza_Downloader_setCommunityDistributionState(int state)
{
    g_community = state;
    logf_(0, "Community distribution is %s", state ? "on" : "off");
}

EXPORT void dorbeza_Downloader_init(dz_version hub, initial_state_cb initial, void *initial_data, update_cb update,
                                    void *update_data, signing_cb signing, void *signing_data, install_cb inst,
                                    void *install_data, update_hub_cb update_hub, void *update_hub_data)
{
    (void)signing; (void)signing_data; (void)update_hub; (void)update_hub_data;
    static int curl_ready;
    if (!curl_ready) { curl_global_init(CURL_GLOBAL_DEFAULT); curl_ready = 1; }
    g_initial_cb = initial; g_initial_data = initial_data;
    g_update_cb = update; g_update_data = update_data;
    g_install_cb = inst; g_install_data = install_data;
    logf_(0, "Initializing download engine for hub %d.%d.%d.%d", hub.major, hub.minor, hub.rev, hub.build);

    pthread_mutex_lock(&g_lock);
    load_state();
    pthread_mutex_unlock(&g_lock);
    g_initialized = 1;

    for (item *it = g_items; it; it = it->next) {
        if (it->hidden) continue;
        int initial_state;
        switch (it->state) {
            case ST_INSTALLED: initial_state = IS_INSTALLED; break;
            case ST_PAUSED: initial_state = IS_PAUSED; break;
            case ST_WAITING: case ST_DOWNLOADING: initial_state = IS_IN_PROGRESS; break;
            default: initial_state = IS_NOT_INSTALLED; break;
        }
        if (initial) initial(initial_data, it->type, it->id, it->name, it->version, initial_state);
        if (initial_state == IS_IN_PROGRESS) start_worker(it, 1);
    }
}

EXPORT void dorbeza_Downloader_finalize(void)
{
    logf_(0, "Finalizing download engine");
    for (item *it = g_items; it; it = it->next) {
        if (it->has_thread) { it->cancel_req = 1; join_worker(it); }
    }
    pthread_mutex_lock(&g_lock);
    save_state();
    while (g_items) { item *next = g_items->next; free_item(g_items); g_items = next; }
    /* Install locations belong to this run of the engine; the host sets them again before the next init. */
    for (int i = 0; i < MAX_TYPES; i++) { free(g_install[i]); g_install[i] = NULL; }
    pthread_mutex_unlock(&g_lock);
    g_initialized = 0;
    g_initial_cb = NULL; g_update_cb = NULL; g_install_cb = NULL;
}

EXPORT void dorbeza_Downloader_registerHiddenDownload(int type, const char *id, const char *name, dz_version version,
                                                      const char *p2p_info_file)
{
    pthread_mutex_lock(&g_lock);
    item *it = add_or_update(type, id, name, version);
    it->hidden = 1;
    free(it->url);
    it->url = xstrdup(p2p_info_file);
    save_state();
    pthread_mutex_unlock(&g_lock);
    logf_(0, "Registered hidden item %s (%s)", name, id);
}

EXPORT int dorbeza_Downloader_startDownload(int type, const char *id, const char *name, dz_version version,
                                            const char *p2p_info_file)
{
    char dir[4096], file[8192];
    pthread_mutex_lock(&g_lock);
    item *it = add_or_update(type, id, name, version);
    it->hidden = 0;
    if (p2p_info_file && *p2p_info_file) { free(it->url); it->url = xstrdup(p2p_info_file); }
    int busy = it->state == ST_WAITING || it->state == ST_DOWNLOADING || it->state == ST_INSTALLING;
    if (!g_initialized || !g_root || !*it->url || busy) {
        pthread_mutex_unlock(&g_lock);
        logf_(1, "Unable to start download of %s (%s): %s", name, id,
              !g_initialized ? "not initialized" : !g_root ? "no download location" : busy ? "already in progress" : "no URL");
        if (!busy) set_state(it, ST_FAILED_TO_START, 0);
        return RESULT_FAILURE;
    }
    /* The file keeps the last segment of the URL's path, without a query. */
    const char *base = strrchr(it->url, '/');
    base = base ? base + 1 : it->url;
    size_t len = strcspn(base, "?#");
    download_dir(dir, sizeof dir);
    if (len == 0) snprintf(file, sizeof file, "%s/%s/%s", dir, id, id);
    else snprintf(file, sizeof file, "%s/%s/%.*s", dir, id, (int)len, base);
    free(it->file);
    it->file = xstrdup(file);
    it->state = ST_WAITING;
    save_state();
    pthread_mutex_unlock(&g_lock);

    char item_dir[8192];
    snprintf(item_dir, sizeof item_dir, "%s/%s", dir, id);
    mkdirs(item_dir);
    logf_(0, "Starting download of %s (%s) from %s", name, id, it->url);
    report(it, ST_WAITING, 0, 0, 0);
    start_worker(it, 0);
    return RESULT_SUCCESS;
}

EXPORT int dorbeza_Downloader_pauseDownload(int type, const char *id)
{
    pthread_mutex_lock(&g_lock);
    item *it = find(type, id);
    int ok = it && (it->state == ST_WAITING || it->state == ST_DOWNLOADING);
    if (ok) it->pause_req = 1;
    pthread_mutex_unlock(&g_lock);
    logf_(!ok, ok ? "Pausing %s" : "Unable to pause %s: not downloading", id);
    return ok ? RESULT_SUCCESS : RESULT_FAILURE;
}

EXPORT int dorbeza_Downloader_resumeDownload(int type, const char *id)
{
    pthread_mutex_lock(&g_lock);
    item *it = find(type, id);
    int ok = it && it->state == ST_PAUSED;
    if (ok) it->state = ST_WAITING;
    pthread_mutex_unlock(&g_lock);
    logf_(!ok, ok ? "Resuming %s" : "Unable to resume %s: not paused", id);
    if (ok) start_worker(it, 1);
    return ok ? RESULT_SUCCESS : RESULT_FAILURE;
}

EXPORT int dorbeza_Downloader_deleteDownload(int type, const char *id)
{
    pthread_mutex_lock(&g_lock);
    item *it = find(type, id);
    const char *location = (type >= 0 && type < MAX_TYPES) ? g_install[type] : NULL;
    pthread_mutex_unlock(&g_lock);
    if (!it) {
        logf_(1, "Unable to delete %s: unknown item", id);
        return RESULT_FAILURE;
    }
    int was_installed = it->state == ST_INSTALLED;
    report(it, ST_UNINSTALLING, 0, 0, 0);
    it->cancel_req = 1;
    join_worker(it);
    if (was_installed && !location && type == TYPE_APPLICATION) {
        char folder[4096];
        snprintf(folder, sizeof folder, "%s", it->file);
        char *slash = strrchr(folder, '/');
        if (slash) *slash = 0;
        int result = g_install_cb ? g_install_cb(UNINSTALL, g_install_data, it->type, it->id, it->name, it->version, folder, it->file) : RESULT_FAILURE;
        if (result != RESULT_SUCCESS) {
            logf_(1, "Uninstall of %s was refused by the host", id);
            it->cancel_req = 0;
            report(it, ST_INSTALLED, 1.0f, 0, 0);
            return RESULT_FAILURE;
        }
    }
    if (*it->file) { unlink(it->file); remove_parent_dir(it->file); }
    if (*it->installed) { unlink(it->installed); remove_parent_dir(it->installed); }
    unlink_item(it);
    logf_(0, "Deleted %s (%s)", it->name, id);
    report(it, ST_NONE, 0, 0, 0);
    free_item(it);
    return RESULT_SUCCESS;
}

EXPORT void dorbeza_Downloader_forceItemState(int type, const char *id, const char *name, dz_version version, int state)
{
    pthread_mutex_lock(&g_lock);
    item *it = add_or_update(type, id, name, version);
    it->hidden = 0;
    pthread_mutex_unlock(&g_lock);
    logf_(0, "Forcing %s (%s) to state %d", name, id, state);
    if (state == ST_NONE) {
        it->cancel_req = 1;
        join_worker(it);
        unlink_item(it);
        report(it, ST_NONE, 0, 0, 0);
        free_item(it);
        return;
    }
    set_state(it, state, state == ST_INSTALLED ? 1.0f : 0);
}
