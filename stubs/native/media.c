/*
 * Stand-in for the media devices' files (OBBEVIK, 010): a video logger that is enabled with a file
 * name leaves that file behind (empty), as a recording does; a player opens a file that exists.
 * Backslashes in the stored file name are read as '/'.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <unistd.h>
#include "ixstub.h"

static char *file_of(void *h)
{
	char *s = NULL, *c;
	ix_get(h, "FileName", &s, sizeof s, 'S', NULL);
	for (c = s; c && *c; c++)
		if (*c == '\\') *c = '/';
	return s;
}

IXAPI void VLCommonLogger_o_TVLCommonLogger_o_SetProperty_o_Enabled(void *h, int32_t on)
{
	char *f = NULL;
	FILE *fp;
	ix_set(h, "Enabled", &on, sizeof on, 'i');
	if (on && (f = file_of(h)) && *f && access(f, F_OK) != 0 && (fp = fopen(f, "wb")))
		fclose(fp);
	if (on)
		free(f);
}

IXAPI int32_t MLDSPlayer_o_TMLDSPlayer_o_Method_o_Open(void *h)
{
	char *f = file_of(h);
	int32_t ok = f && *f && access(f, R_OK) == 0;
	ix_set(h, "Opened", &ok, sizeof ok, 'i');
	free(f);
	return ok;
}
