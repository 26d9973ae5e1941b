/* Stands in for the modem-control lines (DTR/RTS) of a serial caller ID device when a pseudo-terminal (socat pty pair)
 * stands for the device. Linux answers TIOCMGET/TIOCMSET on a pty with ENOTTY, and Mono 6.8's SerialPort.Open sets DTR
 * and RTS through them, so it fails on a pty. Preloaded, this answers those calls on a pty as a line whose modem lines
 * are all off and take any setting; every other ioctl is left alone.
 * Build: cc -shared -fPIC -o libptymodem.so ptymodem.c -ldl    Use: LD_PRELOAD=/path/libptymodem.so mono ZalreTix.exe */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long istek, ...)
{
    va_list a;
    va_start(a, istek);
    void *arg = va_arg(a, void *);
    va_end(a);
    static int (*asil)(int, unsigned long, void *);
    if (!asil) asil = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    int sonuc = asil(fd, istek, arg);
    if (sonuc == -1 && errno == ENOTTY && (istek == TIOCMGET || istek == TIOCMSET || istek == TIOCMBIS || istek == TIOCMBIC))
    {
        if (istek == TIOCMGET) *(int *)arg = 0;
        return 0;
    }
    return sonuc;
}
