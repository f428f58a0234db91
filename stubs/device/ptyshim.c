/* Part of the CPAP device stand-in: an LD_PRELOAD library that lets Mono's SerialPort open the stand-in's
   pseudo-terminal. Mono sets DTR/RTS with modem-line ioctls, which a pty refuses with ENOTTY; then TIOCMGET,
   TIOCMSET, TIOCMBIS and TIOCMBIC work on a simulated modem-status word instead.
   Build: gcc -shared -fPIC -o libptyshim.so ptyshim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

static int lines = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long req, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, req);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real) real = dlsym(RTLD_NEXT, "ioctl");
    int r = real(fd, req, arg);
    if (r != -1 || errno != ENOTTY) return r;
    int *p = arg;
    switch (req) {
    case TIOCMGET: *p = lines; return 0;
    case TIOCMSET: lines = *p; return 0;
    case TIOCMBIS: lines |= *p; return 0;
    case TIOCMBIC: lines &= ~*p; return 0;
    }
    return r;
}
