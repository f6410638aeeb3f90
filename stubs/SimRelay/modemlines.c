/* Stand-in for the modem-control lines of a USB serial adapter, preloaded (LD_PRELOAD) by
 * stubs/SimRelay/simrelay into the program it starts. The adapter there is a pseudo-terminal,
 * which has no modem lines: TIOCMGET fails, and Mono's SerialPort.Open, which reads them before
 * setting DTR and RTS, refuses the port. Here a terminal without modem lines reports them all
 * low, as an adapter with nothing on its handshake pins does. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*next)(int, unsigned long, void *);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!next)
        next = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int result = next(fd, request, arg);
    if (result == -1 && errno == ENOTTY && request == TIOCMGET && isatty(fd)) {
        *(int *)arg = 0;
        return 0;
    }
    return result;
}
