/*
 * Part of the LED device stand-in (see led.py): preloaded into mono (LD_PRELOAD), it lets Mono's SerialPort open
 * the stand-in's pseudo-terminal. SerialPort sets the RTS/DTR lines with TIOCMGET, TIOCMSET, TIOCMBIS and TIOCMBIC,
 * which a pty refuses with ENOTTY; for those four requests this ioctl then answers success, with no lines set.
 * Build: gcc -shared -fPIC -o stubs/led/ioctl_shim.so stubs/led/ioctl_shim.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <stddef.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);

    if (real_ioctl == NULL)
    {
        real_ioctl = dlsym(RTLD_NEXT, "ioctl");
    }
    result = real_ioctl(fd, request, arg);

    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
        {
            *(int *)arg = 0;
        }
        return 0;
    }
    return result;
}
