/*
 * Stand-in for the native packages: the string lists (the VCL's TStrings and IArrayStringList),
 * kept in the property store as "Count" and "Item[i]" of their handle. Strings are UTF-16, as the
 * C# declarations pass them.
 */
#include <stdlib.h>
#include "ixstub.h"

static int32_t count(void *h)
{
	int32_t n = 0;
	ix_get(h, "Count", &n, sizeof n, 'i', NULL);
	return n;
}

static const char *item(char *k, int32_t i) { return ix_key(k, 64, "Item", 1, (int64_t)i); }

static void put(void *h, int32_t i, const uint16_t *s)
{
	char k[64];
	int32_t n = i + 1;
	if (i < 0) return;
	ix_set(h, item(k, i), s ? (const void *)s : (const void *)u"", 0, 'w');
	if (n > count(h)) ix_set(h, "Count", &n, sizeof n, 'i');
}

static uint16_t *get(void *h, int32_t i)
{
	char k[64];
	uint16_t *r = NULL;
	ix_get(h, item(k, i), &r, sizeof r, 'T', NULL);
	return r;
}

IXAPI int32_t VCL_GetStringsCount(void *h) { return count(h); }
IXAPI void VCL_SetStringsItem(void *h, int32_t i, const uint16_t *s) { put(h, i, s); }
IXAPI uint16_t *VCL_GetStringsItem(void *h, int32_t i) { return get(h, i); }
IXAPI int32_t Vcl_o_TStrings_o_Method_o_Add(void *h, const uint16_t *s) { int32_t n = count(h); put(h, n, s); return n; }
IXAPI void *Vcl_o_IArrayStringList_o_SetProperty_o_Item(void *l, int32_t i, const uint16_t *s) { put(l, i, s); return NULL; }
IXAPI void *VCL_CreateStringList(void) { return ix_new_handle("TStringList"); }

IXAPI void *VCL_CreateStringListCopy(void *h)
{
	void *r = ix_new_handle("TStringList");
	int32_t i, n = count(h);
	for (i = 0; i < n; i++) { uint16_t *s = get(h, i); put(r, i, s); free(s); }
	return r;
}

IXAPI void Vcl_o_TStrings_o_Method_o_Delete(void *h, int32_t i)
{
	char k[64];
	int32_t n = count(h), j;
	if (i < 0 || i >= n) return;
	for (j = i; j + 1 < n; j++) { uint16_t *s = get(h, j + 1); put(h, j, s); free(s); }
	ix_clear(h, item(k, n - 1));
	n--;
	ix_set(h, "Count", &n, sizeof n, 'i');
}

IXAPI void Vcl_o_TStrings_o_Method_o_Clear(void *h)
{
	char k[64];
	int32_t n = count(h), z = 0;
	while (n > 0) ix_clear(h, item(k, --n));
	ix_set(h, "Count", &z, sizeof z, 'i');
}
