/*
 * Preload shim (stand-in helper, not part of the program): Mono's SerialPort.Open sets DTR and
 * RTS with the modem ioctls, which a pseudo-terminal refuses with ENOTTY. Where the real call
 * fails that way, TIOCMGET answers 0 and TIOCMSET, TIOCMBIS and TIOCMBIC answer success, so the
 * program can open the virtual cable to the board stand-in. Every other call is left alone.
 * Built by board.sh: gcc -shared -fPIC -o modemshim.so modemshim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    va_start(args, request);
    void *arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY) {
        if (request == TIOCMGET) {
            *(int *)arg = 0;
            return 0;
        }
        if (request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)
            return 0;
    }
    return result;
}
