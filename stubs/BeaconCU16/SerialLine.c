/*
 * Stand-in for the modem lines of a real serial port. Mono's SerialPort sets DTR and RTS when it
 * opens a port; a pseudo-terminal has no modem lines and refuses those requests. Loaded with
 * LD_PRELOAD, this lets the program open the beacon stand-in's pseudo-terminal as its port:
 * a pseudo-terminal reports no line set and takes the setting of one as done.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <errno.h>
#include <stdarg.h>
#include <sys/ioctl.h>

int ioctl(int fd, unsigned long request, ...)
{
	static int (*next)(int, unsigned long, void *);
	va_list args;
	void *arg;
	int result;

	va_start(args, request);
	arg = va_arg(args, void *);
	va_end(args);
	if (!next)
		next = (int (*)(int, unsigned long, void *))dlsym(RTLD_NEXT, "ioctl");
	result = next(fd, request, arg);
	if (result == -1 && errno == ENOTTY
		&& (request == TIOCMGET || request == TIOCMSET || request == TIOCMBIS || request == TIOCMBIC))
	{
		if (request == TIOCMGET)
			*(int *)arg = 0;
		return 0;
	}
	return result;
}
