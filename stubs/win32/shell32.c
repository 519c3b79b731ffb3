/*
 * Stand-in for Windows' shell32.dll on Linux (libshell32.so, loaded by Mono for
 * [DllImport("shell32.dll")]). Only what Remindows' NativeMethods declares.
 */
#include <stdint.h>

/* Tells the shell that something changed (file associations, say): no shell here listens. */
void SHChangeNotify(int32_t eventId, uint32_t flags, const void *item1, const void *item2)
{
	(void)eventId;
	(void)flags;
	(void)item1;
	(void)item2;
}
