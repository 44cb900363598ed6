/* STAND-IN for the modem lines of a real serial port: an LD_PRELOAD library so that Mono's
   SerialPort can open a socat pseudo-terminal. A pseudo-terminal has no RTS/DTR/DSR/CTS/CD
   lines, so the modem-line ioctls fail there with ENOTTY; this reports them as done (and
   TIOCMGET as DSR, CTS and CD up). Every other call goes to the real ioctl unchanged.
   Built by start.sh and tests/run_tests.sh:
   gcc -shared -fPIC -o Modem_Lines_Shim.so Modem_Lines_Shim.c -ldl */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, void *);
    va_list args;
    void *arg;
    int result;

    va_start(args, request);
    arg = va_arg(args, void *);
    va_end(args);
    if (!real_ioctl)
        real_ioctl = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
    result = real_ioctl(fd, request, arg);
    if (result == -1 && errno == ENOTTY &&
        (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
    {
        if (request == TIOCMGET)
            *(int *)arg = TIOCM_DSR | TIOCM_CTS | TIOCM_CD;
        return 0;
    }
    return result;
}
