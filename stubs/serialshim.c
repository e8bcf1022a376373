/*
 * Stand-in for a serial port's modem lines (LD_PRELOAD shim): a pty, which stands in for the
 * board's COM port here, has no DTR/RTS/CTS lines and no parity, so Mono's SerialPort.Open fails
 * on it. Modem-line ioctls that fail with ENOTTY/EINVAL succeed on remembered bits, the serial
 * info ioctls that a non-standard baud rate needs succeed (a pty has no baud rate), and tcsetattr
 * that fails with EINVAL is retried without the parity bits.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>
#include <termios.h>
#include <string.h>
#include <linux/serial.h>

static int modem_bits = TIOCM_CTS | TIOCM_DSR | TIOCM_CD;

int ioctl(int fd, unsigned long request, ...)
{
    static int (*real_ioctl)(int, unsigned long, ...);
    va_list ap;
    va_start(ap, request);
    void *arg = va_arg(ap, void *);
    va_end(ap);
    if (!real_ioctl)
        real_ioctl = dlsym(RTLD_NEXT, "ioctl");
    int result = real_ioctl(fd, request, arg);
    if (result == 0 || (errno != ENOTTY && errno != EINVAL))
        return result;
    int *bits = arg;
    switch (request) {
    case TIOCMGET: *bits = modem_bits; return 0;
    case TIOCMSET: modem_bits = *bits; return 0;
    case TIOCMBIS: modem_bits |= *bits; return 0;
    case TIOCMBIC: modem_bits &= ~*bits; return 0;
    case TIOCGSERIAL: memset(arg, 0, sizeof(struct serial_struct)); return 0;
    case TIOCSSERIAL: return 0;
    }
    return result;
}

int tcsetattr(int fd, int actions, const struct termios *t)
{
    static int (*real_tcsetattr)(int, int, const struct termios *);
    if (!real_tcsetattr)
        real_tcsetattr = dlsym(RTLD_NEXT, "tcsetattr");
    int result = real_tcsetattr(fd, actions, t);
    if (result != 0 && errno == EINVAL) {
        struct termios plain = *t;
        plain.c_cflag &= ~(PARENB | PARODD);
        result = real_tcsetattr(fd, actions, &plain);
    }
    return result;
}
