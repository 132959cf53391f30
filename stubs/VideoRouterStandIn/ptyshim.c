/* STAND-IN SETUP, for tests and runs against the router stand-in only (README, "Stand-ins").
 * An LD_PRELOAD shim: a pty refuses the modem-control ioctls (TIOCMGET, TIOCMSET, TIOCMBIS,
 * TIOCMBIC) that System.IO.Ports issues to raise DTR and RTS, so a SerialPort with DTR or RTS on
 * cannot open a pty. On a pty, and only there, this shim answers them as done; every other call
 * goes to the real ioctl unchanged. Built and preloaded by ptyshim.sh. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    int rc = real(fd, request, arg);
    if (rc == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC)) {
        struct stat st;
        /* Unix 98 pty slaves have majors 136 to 143. */
        if (fstat(fd, &st) == 0 && S_ISCHR(st.st_mode) && major(st.st_rdev) >= 136 && major(st.st_rdev) <= 143) {
            if (request == TIOCMGET)
                *(int *)arg = 0;
            return 0;
        }
    }
    return rc;
}
