/*
 * Stand-in for Windows' shlwapi.dll on Linux (libshlwapi.so, loaded by Mono for
 * [DllImport("shlwapi.dll")]). Only what Remindows' NativeMethods declares; strings are UTF-16.
 */
#include <stdint.h>

#define S_OK 0
#define E_FAIL ((int32_t)0x80004005)

/* A plain string comes back as it is; an indirect one ("@{package?ms-resource://...}") needs the
   resources of an installed package, which this machine doesn't have. */
int32_t SHLoadIndirectString(const uint16_t *source, uint16_t *outBuffer, uint32_t outSize, void *reserved)
{
	uint32_t i;

	(void)reserved;
	if (source == 0 || outBuffer == 0 || outSize == 0 || source[0] == '@')
		return E_FAIL;
	for (i = 0; i + 1 < outSize && source[i] != 0; i++)
		outBuffer[i] = source[i];
	outBuffer[i] = 0;
	return S_OK;
}
