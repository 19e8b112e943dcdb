/* Part of the plain stand-in for the controller device, used for running/testing the program
 * without hardware. LD_PRELOAD shim that lets Mono's SerialPort work on a pseudo-terminal, answering
 * as a serial adapter would, and only where the pty itself refuses:
 * - the modem-line ioctls TIOCMGET/TIOCMSET/TIOCMBIS/TIOCMBIC (DTR/RTS, set by SerialPort.Open) fail
 *   with ENOTTY on a pty: they succeed here, TIOCMGET giving 0;
 * - a pty keeps no parity and no character size other than 8 bits, so glibc's tcsetattr fails with
 *   EINVAL for Parity Even/Odd or 7 data bits: on a pty it is retried as 8 bits, no parity.
 * Everything else is passed through. Build: gcc -shared -fPIC -o ptyshim.so ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <termios.h>

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, req);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, req, arg);
    if (r == -1 && errno == ENOTTY &&
        (req == TIOCMGET || req == TIOCMSET || req == TIOCMBIS || req == TIOCMBIC)) {
        if (req == TIOCMGET && arg)
            *(int *)arg = 0;
        return 0;
    }
    return r;
}

int tcsetattr(int fd, int act, const struct termios *t)
{
    static int (*real)(int, int, const struct termios *);
    struct stat st;
    if (!real)
        real = (int (*)(int, int, const struct termios *))dlsym(RTLD_NEXT, "tcsetattr");
    int r = real(fd, act, t);
    if (r == -1 && errno == EINVAL && fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) &&
        major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143) {   /* Unix98 pty slave */
        struct termios t8 = *t;
        t8.c_cflag = (t8.c_cflag & ~(CSIZE | PARENB)) | CS8;
        r = real(fd, act, &t8);
    }
    return r;
}
