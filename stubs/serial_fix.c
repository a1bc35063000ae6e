/*
 * Stand-in fix for the serial line, not part of the program: an LD_PRELOAD library.
 * Debian's Mono 6.8 sets DTR/RTS with the TIOCMGET/TIOCMSET ioctls when it opens a
 * SerialPort; on a pseudo-terminal (the radio stand-in, stubs/radio.py) the kernel
 * answers ENOTTY and SerialPort.Open() throws "Inappropriate ioctl for device".
 * This wrapper reports success with no modem lines set in that one case.
 * Build: gcc -shared -fPIC -o stubs/serial_fix.so stubs/serial_fix.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list ap;
    void *arg;
    int ret;

    va_start(ap, req);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    ret = real_ioctl(fd, req, arg);
    if (ret == -1 && errno == ENOTTY && (req == TIOCMGET || req == TIOCMSET)) {
        if (req == TIOCMGET)
            *(int *)arg = 0;
        errno = 0;
        ret = 0;
    }
    return ret;
}
