/*
 * Stand-in for the native packages: the VCL's collections and OpenWire's links between pins.
 * A collection keeps its items in the property store of its handle, as "Count" and "0", "1", ...
 * (the names the C# side reads them by). Links are kept in one plain list: pin to pin, and pin to
 * state dispatcher; pins joined "by state" share a dispatcher, made when neither has one.
 */
#define _GNU_SOURCE
#include <pthread.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include "ixstub.h"

/* ---- collections ------------------------------------------------------------------------- */

static int32_t count(void *c)
{
	int32_t n = 0;
	ix_get(c, "Count", &n, sizeof n, 'i', NULL);
	return n;
}

static const char *idx(char *k, int32_t i) { snprintf(k, 16, "%d", i); return k; }

IXAPI int32_t Vcl_o_TCollection_o_GetProperty_o_Count(void *c) { return count(c); }

IXAPI void *Vcl_o_TCollection_o_Method_o_Add(void *c)
{
	char k[16];
	int32_t n = count(c), m = n + 1;
	void *item = ix_new_handle("TCollectionItem");
	ix_set(c, idx(k, n), &item, sizeof item, 'p');
	ix_set(c, "Count", &m, sizeof m, 'i');
	return item;
}

/* An item made by class name joins its collection as TCollection's Add makes one. */
IXAPI void *Vcl_o_TPersistentCollection_o_Method_o_AddTypeName(void *c, const uint16_t *cls)
{
	(void)cls;
	return Vcl_o_TCollection_o_Method_o_Add(c);
}

IXAPI void Vcl_o_TCollection_o_Method_o_Delete(void *c, int32_t i)
{
	char k[16];
	int32_t n = count(c), j;
	void *item;
	if (i < 0 || i >= n) return;
	for (j = i; j + 1 < n; j++) {
		ix_get(c, idx(k, j + 1), &item, sizeof item, 'p', NULL);
		ix_set(c, idx(k, j), &item, sizeof item, 'p');
	}
	ix_clear(c, idx(k, --n));
	ix_set(c, "Count", &n, sizeof n, 'i');
}

IXAPI void Vcl_o_TCollection_o_Method_o_Clear(void *c)
{
	while (count(c) > 0) Vcl_o_TCollection_o_Method_o_Delete(c, count(c) - 1);
}

/* ---- links --------------------------------------------------------------------------------- */

typedef struct { void *a, *b; char k; } lnk; /* 'p': pin a - pin b; 'd': pin a - dispatcher b */
static lnk *lk;
static int nlk, cap;
static pthread_mutex_t mu = PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP;

static int is(int i, void *a, void *b, char k)
{
	return lk[i].k == k && ((lk[i].a == a && lk[i].b == b) || (k == 'p' && lk[i].a == b && lk[i].b == a));
}

static int find(void *a, void *b, char k)
{
	int i;
	for (i = 0; i < nlk; i++) if (is(i, a, b, k)) return i;
	return -1;
}

static void add(void *a, void *b, char k)
{
	if (find(a, b, k) >= 0) return;
	if (nlk == cap) lk = realloc(lk, (cap = cap ? 2 * cap : 64) * sizeof *lk);
	lk[nlk].a = a; lk[nlk].b = b; lk[nlk++].k = k;
}

static void drop(int i) { memmove(lk + i, lk + i + 1, (size_t)(--nlk - i) * sizeof *lk); } /* keeps the order */

/* The i-th partner of x in links of kind k: x as either end of a pin link, as the pin of a
 * dispatcher link (partner: the dispatcher), or as the dispatcher (partner: the pin, k = 'D'). */
static void *nth(void *x, char k, int i, int *n)
{
	int j, c = 0;
	void *r = NULL;
	pthread_mutex_lock(&mu);
	for (j = 0; j < nlk; j++) {
		void *o = k == 'p' && lk[j].k == 'p' ? (lk[j].a == x ? lk[j].b : lk[j].b == x ? lk[j].a : NULL)
			: k == 'd' && lk[j].k == 'd' && lk[j].a == x ? lk[j].b
			: k == 'D' && lk[j].k == 'd' && lk[j].b == x ? lk[j].a : NULL;
		if (o && c++ == i) r = o;
	}
	pthread_mutex_unlock(&mu);
	if (n) *n = c;
	return r;
}

static int cnt(void *x, char k) { int n; nth(x, k, -1, &n); return n; }

IXAPI void ix_unlink(void *x)
{
	int i;
	pthread_mutex_lock(&mu);
	for (i = nlk - 1; i >= 0; i--) if (lk[i].a == x || lk[i].b == x) drop(i);
	pthread_mutex_unlock(&mu);
}

static uint8_t link2(void *a, void *b, char k)
{
	if (!a || !b || a == b) return 0;
	pthread_mutex_lock(&mu);
	add(a, b, k);
	pthread_mutex_unlock(&mu);
	return 1;
}

/* A dispatcher that both pins are on, or NULL. */
static void *shared(void *a, void *b)
{
	int i, n = cnt(a, 'd');
	for (i = 0; i < n; i++) {
		void *d = nth(a, 'd', i, NULL);
		if (find(b, d, 'd') >= 0) return d;
	}
	return NULL;
}

IXAPI uint8_t VCL_ConnectPins(void *a, void *b) { return link2(a, b, 'p'); }
IXAPI uint8_t VCL_ConnectAfterPins(void *a, void *b, void *after) { (void)after; return link2(a, b, 'p'); }
IXAPI uint8_t VCL_ConnectToState(void *a, void *d) { return link2(a, d, 'd'); }
IXAPI uint8_t VCL_ConnectToStateAfterPin(void *a, void *d, void *after) { (void)after; return link2(a, d, 'd'); }

IXAPI uint8_t VCL_ConnectPinsByState(void *a, void *b)
{
	void *d;
	if (!a || !b || a == b) return 0;
	d = cnt(a, 'd') ? nth(a, 'd', 0, NULL) : cnt(b, 'd') ? nth(b, 'd', 0, NULL) : ix_new_handle("TOWStateDispatcher");
	return link2(a, d, 'd') && link2(b, d, 'd');
}
IXAPI uint8_t VCL_ConnectPinsByStateAfter(void *a, void *b, void *after) { (void)after; return VCL_ConnectPinsByState(a, b); }

IXAPI void VCL_DisconnectPin(void *a)
{
	int i;
	pthread_mutex_lock(&mu);
	for (i = nlk - 1; i >= 0; i--)
		if (lk[i].a == a || (lk[i].k == 'p' && lk[i].b == a)) drop(i);
	pthread_mutex_unlock(&mu);
}

IXAPI void VCL_DisconnectPinFrom(void *a, void *b)
{
	int i;
	void *d;
	pthread_mutex_lock(&mu);
	if ((i = find(a, b, 'p')) >= 0) drop(i);
	while ((d = shared(a, b))) drop(find(a, d, 'd'));
	pthread_mutex_unlock(&mu);
}

IXAPI void VCL_DisconnectDispatcher(void *d)
{
	int i;
	pthread_mutex_lock(&mu);
	for (i = nlk - 1; i >= 0; i--)
		if (lk[i].k == 'd' && lk[i].b == d) drop(i);
	pthread_mutex_unlock(&mu);
}

IXAPI uint8_t VCL_CanConnectToPin(void *a, void *b) { return a && b && a != b; }
IXAPI uint8_t VCL_CanConnectAfterPin(void *a, void *b, void *after) { (void)after; return a && b && a != b; }
IXAPI uint8_t VCL_CanConnectToState(void *a, void *d) { return a && d; }
IXAPI uint8_t VCL_IsConnectedPin(void *a) { return cnt(a, 'p') > 0; }
IXAPI uint8_t VCL_IsStateConnectedPin(void *a) { return cnt(a, 'd') > 0; }
IXAPI uint8_t VCL_IsConnectedToPin(void *a, void *b) { int r; pthread_mutex_lock(&mu); r = find(a, b, 'p') >= 0; pthread_mutex_unlock(&mu); return r; }
IXAPI uint8_t VCL_IsConnectedToPinByState(void *a, void *b) { void *d; pthread_mutex_lock(&mu); d = shared(a, b); pthread_mutex_unlock(&mu); return d != NULL; }
IXAPI uint8_t VCL_IsConnectedToState(void *a, void *d) { int r; pthread_mutex_lock(&mu); r = find(a, d, 'd') >= 0; pthread_mutex_unlock(&mu); return r; }
IXAPI int32_t VCL_GetConnectedPinCount(void *a) { return cnt(a, 'p'); }
IXAPI void *VCL_GetConnectedPin(void *a, int32_t i) { return nth(a, 'p', i, NULL); }
IXAPI int32_t VCL_GetConnectedDispatcherCount(void *a) { return cnt(a, 'd'); }
IXAPI void *VCL_GetConnectedDispatcher(void *a, int32_t i) { return nth(a, 'd', i, NULL); }
IXAPI int32_t VCL_GetDispatcherPinCount(void *d) { return cnt(d, 'D'); }
IXAPI void *VCL_GetDispatcherPin(void *d, int32_t i) { return nth(d, 'D', i, NULL); }
