/* Stand-in for the IR head's serial line: the program's serial port is a pseudo-terminal here
 * (joined to the device stand-in by socat), and a pty refuses the modem-line requests with which
 * Mono's SerialPort sets and reads DTR/RTS. Preloaded (LD_PRELOAD), this lets just those four
 * requests succeed when the real call fails with ENOTTY; TIOCMGET then reports DSR, CTS and CD.
 * Every other call goes to the real ioctl unchanged.
 *   gcc -shared -fPIC -o stubs/SerialLine/libserialline.so stubs/SerialLine/serialline.c -ldl
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real)(int, unsigned long, ...);
    va_list ap;
    void *arg;
    int r;

    va_start(ap, request);
    arg = va_arg(ap, void *);
    va_end(ap);
    if (!real)
        real = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");
    r = real(fd, request, arg);
    if (r < 0 && errno == ENOTTY)
    {
        switch (request)
        {
        case TIOCMGET:
            *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
            return 0;
        case TIOCMSET:
        case TIOCMBIS:
        case TIOCMBIC:
            return 0;
        }
    }
    return r;
}
