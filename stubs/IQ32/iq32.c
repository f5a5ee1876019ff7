/* Stand-in for the IQFeed client library IQ32.dll (004_EvviTra/src/IQFeed.cs DllImports), built as
 * libIQ32.so and mapped by a <dllmap> in the app's config.
 * SetCallbackFunction keeps the status callback; RegisterClientApp reports (0,0) through it when
 * IQConnect's port 127.0.0.1:5009 accepts a connection, else a non-zero pair, then watches that
 * connection and reports each change; RemoveClientApp stops watching and releases the callback. */
#include <arpa/inet.h>
#include <errno.h>
#include <netinet/in.h>
#include <pthread.h>
#include <string.h>
#include <sys/socket.h>
#include <unistd.h>

typedef void (*IQCallback)(int x, int y);

static IQCallback callback;
static volatile int watching;
static volatile int watch_fd = -1;
static pthread_t watcher;

static void report(int x, int y)
{
    IQCallback cb = callback;
    if (cb)
        cb(x, y);
}

/* The watcher reports through a short-lived thread, so no thread the runtime waits for at exit
 * stays inside the library; it waits for the report before going on, keeping the order. */
static void *report_thread(void *arg)
{
    int *pair = arg;
    report(pair[0], pair[1]);
    return NULL;
}

static void report_from_watcher(int x, int y)
{
    int pair[2] = { x, y };
    pthread_t thread;
    if (pthread_create(&thread, NULL, report_thread, pair) == 0)
        pthread_join(thread, NULL);
}

/* Returns a socket connected to the feed port, or -1 with errno set. */
static int feed_connect(void)
{
    struct sockaddr_in addr;
    int fd = socket(AF_INET, SOCK_STREAM, 0);
    if (fd < 0)
        return -1;
    memset(&addr, 0, sizeof addr);
    addr.sin_family = AF_INET;
    addr.sin_port = htons(5009);
    addr.sin_addr.s_addr = htonl(INADDR_LOOPBACK);
    if (connect(fd, (struct sockaddr *)&addr, sizeof addr) < 0) {
        int err = errno;
        close(fd);
        errno = err;
        return -1;
    }
    return fd;
}

/* Holds a connection to the feed while it is up; reports (0,0) when it comes up and (1,errno) when it goes down. */
static void *watch(void *arg)
{
    int up = (int)(long)arg;
    char buffer[512];
    while (watching) {
        int fd = feed_connect();
        if (fd < 0) {
            if (up) {
                up = 0;
                report_from_watcher(1, errno ? errno : 1);
            }
            sleep(2);
            continue;
        }
        watch_fd = fd;
        if (!up && watching) {
            up = 1;
            report_from_watcher(0, 0);
        }
        while (watching && recv(fd, buffer, sizeof buffer, 0) > 0)
            ;
        watch_fd = -1;
        close(fd);
        if (watching && up) {
            up = 0;
            report_from_watcher(1, ECONNRESET);
        }
    }
    return NULL;
}

void SetCallbackFunction(IQCallback cb)
{
    callback = cb;
}

int RegisterClientApp(void *hClient, const char *szProductName, const char *szProductKey, const char *szProductVersion)
{
    int fd = feed_connect();
    int up = fd >= 0;
    int err = errno ? errno : 1;
    if (up)
        close(fd);
    if (up)
        report(0, 0);
    else
        report(1, err);
    if (!watching) {
        watching = 1;
        if (pthread_create(&watcher, NULL, watch, (void *)(long)up) == 0)
            pthread_detach(watcher);
        else
            watching = 0;
    }
    return up ? 0 : 1;
}

void RemoveClientApp(void *hClient)
{
    int fd = watch_fd;
    watching = 0;
    if (fd >= 0)
        shutdown(fd, SHUT_RDWR);
    callback = NULL;
}
