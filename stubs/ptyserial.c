/*
 * Stand-in helper for the serial line, not part of the program: an LD_PRELOAD library that
 * lets Mono's SerialPort open a pseudo-terminal (the inverter stand-in, inverter.py).
 * A pty has no modem lines, so the kernel answers the modem-line ioctls with ENOTTY and
 * SerialPort.Open fails. Here TIOCMGET, TIOCMBIS, TIOCMBIC and TIOCMSET succeed when the
 * kernel answers ENOTTY (TIOCMGET then reports no lines set); every other call is unchanged.
 *
 * Build: gcc -shared -fPIC -o ptyserial.so ptyserial.c -ldl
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
    void *argument;
    int result;

    va_start(args, request);
    argument = va_arg(args, void *);
    va_end(args);

    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

    result = real_ioctl(fd, request, argument);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMBIS || request == TIOCMBIC || request == TIOCMSET))
    {
        if (request == TIOCMGET)
            *(int *)argument = 0;
        return 0;
    }
    return result;
}
