/* Stand-in for the modem lines of a serial port, loaded with LD_PRELOAD: a pseudo-terminal has
 * no DTR, RTS or other modem lines, so Mono's SerialPort.Open() fails there with
 * "Inappropriate ioctl for device". TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC succeed on such a
 * terminal (TIOCMGET reports no line set); every other ioctl is passed on unchanged. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <unistd.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*echtes_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;
    int ergebnis;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!echtes_ioctl)
        echtes_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    ergebnis = echtes_ioctl(fd, request, arg);
    if (ergebnis == -1 && errno == ENOTTY && isatty(fd)
        && (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = 0;
        return 0;
    }
    return ergebnis;
}
