/*
 * Stand-in for a real USB serial port's driver: an LD_PRELOAD library that lets Mono's
 * SerialPort open a pseudo-terminal and change its baud rate. A pty has no modem lines and
 * no serial_struct, so when the real ioctl() fails on a pty this answers TIOCMGET, TIOCMSET,
 * TIOCMBIS, TIOCMBIC, TIOCGSERIAL and TIOCSSERIAL itself, with state kept per fd.
 *
 * Build: gcc -shared -fPIC -O2 -o libttyshim.so ttyshim.c -ldl
 * Use:   LD_PRELOAD=/path/libttyshim.so mono JellyBean.exe
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <string.h>
#include <sys/ioctl.h>
#include <sys/stat.h>
#include <sys/sysmacros.h>
#include <linux/serial.h>

#define MAX_FDS 1024

/* What one pty fd was told; rdev tells a reused fd number from the one the state was for. */
struct line
{
	dev_t rdev;
	int mctrl;
	struct serial_struct serial;
};

static struct line lines[MAX_FDS];
static int (*real_ioctl)(int, unsigned long, ...);

/* Unix98 pty slaves (/dev/pts/N) have majors 136 to 143. */
static struct line *pty_line(int fd)
{
	struct stat st;
	struct line *l;

	if (fd < 0 || fd >= MAX_FDS || fstat(fd, &st) != 0 || !S_ISCHR(st.st_mode))
		return NULL;
	if (major(st.st_rdev) < 136 || major(st.st_rdev) > 143)
		return NULL;

	l = &lines[fd];
	if (l->rdev != st.st_rdev)
	{
		memset(l, 0, sizeof(*l));
		l->rdev = st.st_rdev;
		l->mctrl = TIOCM_DTR | TIOCM_RTS | TIOCM_CTS | TIOCM_DSR | TIOCM_CAR;
		l->serial.type = PORT_16550A;
		l->serial.line = minor(st.st_rdev);
		l->serial.baud_base = 115200;
		l->serial.xmit_fifo_size = 16;
	}
	return l;
}

int ioctl(int fd, unsigned long request, ...)
{
	va_list ap;
	void *arg;
	int ret, saved;
	struct line *l;

	va_start(ap, request);
	arg = va_arg(ap, void *);
	va_end(ap);

	if (real_ioctl == NULL)
		real_ioctl = (int (*)(int, unsigned long, ...))dlsym(RTLD_NEXT, "ioctl");

	ret = real_ioctl(fd, request, arg);
	if (ret == 0)
		return ret;

	saved = errno;
	l = pty_line(fd);
	if (l == NULL || arg == NULL)
	{
		errno = saved;
		return ret;
	}

	switch (request)
	{
	case TIOCMGET:
		*(int *)arg = l->mctrl;
		return 0;
	case TIOCMSET:
		l->mctrl = *(int *)arg;
		return 0;
	case TIOCMBIS:
		l->mctrl |= *(int *)arg;
		return 0;
	case TIOCMBIC:
		l->mctrl &= ~*(int *)arg;
		return 0;
	case TIOCGSERIAL:
		*(struct serial_struct *)arg = l->serial;
		return 0;
	case TIOCSSERIAL:
		l->serial = *(struct serial_struct *)arg;
		return 0;
	}

	errno = saved;
	return ret;
}
