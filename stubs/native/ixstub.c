/*
 * Stand-in for the native packages (the VCL loader and the VS*.bpl engine, renderer and device
 * layer), which can't be had: the core shared by every per-library stand-in (see ixstub.h).
 * Plain and generic: it stores what the C# side sets and gives it back, and keeps buffers as real
 * reference-counted COM objects holding their data.
 */
#define _GNU_SOURCE
#include "ixstub.h"
#include <complex.h>
#include <math.h>
#include <pthread.h>
#include <stdarg.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

static pthread_mutex_t mu = PTHREAD_RECURSIVE_MUTEX_INITIALIZER_NP;
#define LOCK pthread_mutex_lock(&mu)
#define UNLOCK pthread_mutex_unlock(&mu)
#define NB 4093

/* ---- strings ---------------------------------------------------------------------------- */

static size_t wlen(const uint16_t *s) { size_t n = 0; while (s && s[n]) n++; return n; }

static uint16_t *to16(const char *s)
{
	size_t n = s ? strlen(s) : 0, j = 0;
	uint16_t *r = malloc((n + 1) * 2);
	const unsigned char *p = (const unsigned char *)(s ? s : "");
	while (*p) {
		uint32_t c = *p++;
		if (c >= 0xF0 && p[0] && p[1] && p[2]) { c = ((c & 7) << 18) | ((p[0] & 63) << 12) | ((p[1] & 63) << 6) | (p[2] & 63); p += 3; }
		else if (c >= 0xE0 && p[0] && p[1]) { c = ((c & 15) << 12) | ((p[0] & 63) << 6) | (p[1] & 63); p += 2; }
		else if (c >= 0xC0 && p[0]) { c = ((c & 31) << 6) | (p[0] & 63); p += 1; }
		if (c >= 0x10000) { c -= 0x10000; r[j++] = 0xD800 | (c >> 10); c = 0xDC00 | (c & 0x3FF); }
		r[j++] = (uint16_t)c;
	}
	r[j] = 0;
	return r;
}

static char *to8(const uint16_t *s)
{
	size_t n = wlen(s), i, j = 0;
	char *r = malloc(n * 3 + 1);
	for (i = 0; i < n; i++) {
		uint32_t c = s[i];
		if (c >= 0xD800 && c < 0xDC00 && i + 1 < n) c = 0x10000 + ((c - 0xD800) << 10) + (s[++i] - 0xDC00);
		if (c < 0x80) r[j++] = (char)c;
		else if (c < 0x800) { r[j++] = 0xC0 | (c >> 6); r[j++] = 0x80 | (c & 63); }
		else if (c < 0x10000) { r[j++] = 0xE0 | (c >> 12); r[j++] = 0x80 | ((c >> 6) & 63); r[j++] = 0x80 | (c & 63); }
		else { r[j++] = 0xF0 | (c >> 18); r[j++] = 0x80 | ((c >> 12) & 63); r[j++] = 0x80 | ((c >> 6) & 63); r[j++] = 0x80 | (c & 63); }
	}
	r[j] = 0;
	return r;
}

static uint16_t *dup16(const uint16_t *s)
{
	size_t n = wlen(s);
	uint16_t *r = malloc((n + 1) * 2);
	if (n) memcpy(r, s, n * 2);
	r[n] = 0;
	return r;
}

IXAPI void *ix_str_copy(const void *s, int wide_in, int wide_out)
{
	if (wide_in == wide_out) return wide_in ? (void *)dup16(s) : (void *)strdup(s ? s : "");
	return wide_out ? (void *)to16(s) : (void *)to8(s);
}

/* String instances: registered UTF-16 copies. */
typedef struct sn { struct sn *next; void *p; } sn;
static sn *stab[NB];
static size_t hp(const void *p) { return (size_t)(((uintptr_t)p >> 4) % NB); }

IXAPI void *ix_strinst_new(const uint16_t *s)
{
	sn *e = malloc(sizeof *e);
	e->p = dup16(s);
	LOCK; e->next = stab[hp(e->p)]; stab[hp(e->p)] = e; UNLOCK;
	return e->p;
}

static int strinst_drop(void *p)
{
	sn **pp;
	int found = 0;
	LOCK;
	for (pp = &stab[hp(p)]; *pp; pp = &(*pp)->next)
		if ((*pp)->p == p) { sn *e = *pp; *pp = e->next; free(e); found = 1; break; }
	UNLOCK;
	return found;
}

IXAPI void ix_strinst_free(void *inst)
{
	if (inst && strinst_drop(inst)) free(inst);
}

/* A new UTF-8 or UTF-16 copy of the instance's text (handles read as ""); the instance is freed. */
IXAPI void *ix_strinst_take(void *inst, int wide)
{
	void *r = ix_str_copy(inst, 1, wide);
	ix_strinst_free(inst);
	return r;
}

/* ---- handles and the property store ------------------------------------------------------ */

typedef struct { uint16_t zero[8]; uint32_t magic; const char *cls; } hnd; /* reads as "" */
typedef struct { char cat; int64_t i; double d; void *p, *p2; size_t n; } ixval;
typedef struct prop { struct prop *next; char *key; ixval v; } prop;
typedef struct rec { struct rec *next; void *h; prop *props; } rec;
static rec *tab[NB];

IXAPI void *ix_new_handle(const char *cls)
{
	hnd *h = calloc(1, sizeof *h);
	h->magic = 0x1C5AB1E;
	h->cls = cls;
	return h;
}

static void com_addref(void *p) { if (p) ((uint32_t (**)(void *))*(void ***)p)[1](p); }
static void com_release(void *p) { if (p) ((uint32_t (**)(void *))*(void ***)p)[2](p); }

static void val_free(ixval *v)
{
	if (v->cat == 'o') com_release(v->p);
	else if (v->cat == 'w' || v->cat == 'b') free(v->p);
	memset(v, 0, sizeof *v);
}

static rec *find_rec(void *h, int create)
{
	rec *r;
	for (r = tab[hp(h)]; r; r = r->next)
		if (r->h == h) return r;
	if (!create) return NULL;
	r = calloc(1, sizeof *r);
	r->h = h;
	r->next = tab[hp(h)];
	tab[hp(h)] = r;
	return r;
}

static prop *find_prop1(void *h, const char *key, int create)
{
	rec *r = find_rec(h, create);
	prop *p;
	if (!r) return NULL;
	for (p = r->props; p; p = p->next)
		if (strcmp(p->key, key) == 0) return p;
	if (!create) return NULL;
	p = calloc(1, sizeof *p);
	p->key = strdup(key);
	p->next = r->props;
	r->props = p;
	return p;
}

/* A dotted name ("HiddenLayers.Count") is a property of the object property before the dot, as in
 * the VCL; that object is the stable child handle, made on first use. */
static void *walk(void *h, const char **key)
{
	const char *dot;
	char part[256];
	prop *p;
	while (h && (dot = strchr(*key, '.')) && dot > *key && (size_t)(dot - *key) < sizeof part) {
		memcpy(part, *key, dot - *key);
		part[dot - *key] = 0;
		p = find_prop1(h, part, 1);
		if (!p->v.cat) { p->v.cat = 'p'; p->v.p = ix_new_handle(NULL); }
		if (p->v.cat != 'p' && p->v.cat != 'o') break;
		h = p->v.p;
		*key = dot + 1;
	}
	return h;
}

static prop *find_prop(void *h, const char *key, int create)
{
	h = walk(h, &key);
	return find_prop1(h, key, create);
}

IXAPI const char *ix_class(void *h)
{
	hnd *x = h;
	return x && x->magic == 0x1C5AB1E && x->cls ? x->cls : "";
}

/* The links of an object's child objects (its pins) go with it, and so, down the tree, do those of
 * what it owns: the child objects the store made (no class) and the items of its collections. */
static void unlink_kids(void *h, int depth)
{
	rec *r;
	prop *p;
	void *kids[64];
	int n = 0;
	LOCK;
	if ((r = find_rec(h, 0)))
		for (p = r->props; p && n < 64; p = p->next)
			if (p->v.cat == 'p' && p->v.p && ((hnd *)p->v.p)->magic == 0x1C5AB1E) kids[n++] = p->v.p;
	UNLOCK;
	while (n--) {
		ix_unlink(kids[n]);
		if (depth && (!((hnd *)kids[n])->cls || strcmp(((hnd *)kids[n])->cls, "TCollectionItem") == 0))
			unlink_kids(kids[n], depth - 1);
	}
}

IXAPI void ix_delete(void *h)
{
	rec **rp;
	unlink_kids(h, 8);
	LOCK;
	for (rp = &tab[hp(h)]; *rp; rp = &(*rp)->next)
		if ((*rp)->h == h) {
			rec *r = *rp;
			*rp = r->next;
			while (r->props) {
				prop *p = r->props;
				r->props = p->next;
				val_free(&p->v); free(p->key); free(p);
			}
			free(r);
			break;
		}
	UNLOCK;
	ix_unlink(h);
}

IXAPI const char *ix_key(char *buf, size_t size, const char *name, int n, ...)
{
	va_list ap;
	size_t len;
	int i;
	snprintf(buf, size, "%s[", name);
	va_start(ap, n);
	for (i = 0; i < n; i++) {
		len = strlen(buf);
		snprintf(buf + len, size - len, i ? ",%lld" : "%lld", (long long)va_arg(ap, int64_t));
	}
	va_end(ap);
	len = strlen(buf);
	snprintf(buf + len, size - len, "]");
	return buf;
}

IXAPI const char *ix_key_s(char *buf, size_t size, const void *name, int wide)
{
	char *s = wide ? to8(name) : strdup(name ? name : "");
	snprintf(buf, size, "%s", s);
	free(s);
	return buf;
}

static int64_t rd_int(const void *src, size_t n, int sgn)
{
	switch (n) {
	case 1: return sgn ? *(int8_t *)src : *(uint8_t *)src;
	case 2: return sgn ? *(int16_t *)src : *(uint16_t *)src;
	case 4: return sgn ? (int64_t)*(int32_t *)src : (int64_t)*(uint32_t *)src;
	default: return *(int64_t *)src;
	}
}

IXAPI void ix_set(void *h, const char *key, const void *src, size_t n, char cat)
{
	ixval v = { 0 };
	prop *p;
	switch (cat) {
	case 'i': case 'u': v.cat = 'i'; v.i = rd_int(src, n, cat == 'i'); break;
	case 'f': v.cat = 'd'; v.d = *(float *)src; break;
	case 'd': v.cat = 'd'; v.d = *(double *)src; break;
	case 'o': v.cat = 'o'; v.p = *(void **)src; com_addref(v.p); break;
	case 's': v.cat = 'w'; v.p = to16(src); break;
	case 'w': v.cat = 'w'; v.p = dup16(src); break;
	case 'b': v.cat = 'b'; v.n = n; v.p = malloc(n ? n : 1); memcpy(v.p, src, n); break;
	default: v.cat = 'p'; v.p = *(void **)src; break;
	}
	LOCK;
	p = find_prop(h, key, 1);
	val_free(&p->v);
	p->v = v;
	UNLOCK;
}

IXAPI void ix_get(void *h, const char *key, void *dst, size_t n, char cat, const char *iid)
{
	prop *p;
	ixval *v;
	int64_t i = 0;
	double d = 0;
	void *r = NULL;
	LOCK;
	p = find_prop(h, key, 0);
	v = p ? &p->v : NULL;
	if (v) {
		i = v->cat == 'i' ? v->i : v->cat == 'd' ? (int64_t)v->d : (int64_t)(intptr_t)v->p;
		d = v->cat == 'd' ? v->d : (double)i;
	}
	switch (cat) {
	case 'i': case 'u':
		if (v && v->cat == 'b') memcpy(dst, v->p, n < v->n ? n : v->n);
		else memcpy(dst, &i, n < 8 ? n : 8);
		break;
	case 'f': *(float *)dst = (float)d; break;
	case 'd': *(double *)dst = d; break;
	case 'b':
		memset(dst, 0, n);
		if (v && v->cat == 'b') memcpy(dst, v->p, n < v->n ? n : v->n);
		else if (v && v->cat == 'd' && n == 4) *(float *)dst = (float)d;
		else if (v && v->cat == 'd') memcpy(dst, &d, n < 8 ? n : 8);
		else if (v) memcpy(dst, &i, n < 8 ? n : 8);
		break;
	case 'W': case 'S': case 'T':
		r = v && v->cat == 'w' ? v->p : NULL;
		r = cat == 'W' ? ix_strinst_new(r) : ix_str_copy(r, 1, cat == 'T');
		*(void **)dst = r;
		break;
	case 'o':
		if (v && v->cat == 'o' && v->p) r = v->p;
		else if (iid && (r = ix_create(NULL, iid, NULL, NULL, 0, -1))) {
			ixval nv = { 'o' };
			nv.p = r; /* the new object's own reference now belongs to the store */
			if (!p) p = find_prop(h, key, 1);
			val_free(&p->v);
			p->v = nv;
		}
		com_addref(r);
		*(void **)dst = r;
		break;
	case 'q': *(void **)dst = v ? (void *)(intptr_t)i : NULL; break;
	default: /* 'p': a pointer; an object property never set gets one stable child handle */
		if (v && v->cat == 'w') r = ix_strinst_new(v->p);
		else if (v) r = v->cat == 'p' || v->cat == 'o' ? v->p : (void *)(intptr_t)i;
		else {
			ixval nv = { 'p' };
			r = nv.p = ix_new_handle(NULL);
			find_prop(h, key, 1)->v = nv;
		}
		*(void **)dst = r;
		break;
	}
	UNLOCK;
}

IXAPI int ix_has(void *h, const char *key)
{
	int r;
	LOCK; r = find_prop(h, key, 0) != NULL; UNLOCK;
	return r;
}

IXAPI void ix_clear(void *h, const char *key)
{
	rec *r;
	prop **pp;
	LOCK;
	h = walk(h, &key);
	if ((r = find_rec(h, 0)))
		for (pp = &r->props; *pp; pp = &(*pp)->next)
			if (strcmp((*pp)->key, key) == 0) {
				prop *p = *pp;
				*pp = p->next;
				val_free(&p->v); free(p->key); free(p);
				break;
			}
	UNLOCK;
}

IXAPI void ix_set_cb(void *h, const char *key, void *fn, void *inst)
{
	prop *p;
	LOCK;
	p = find_prop(h, key, 1);
	val_free(&p->v);
	p->v.cat = 'c'; p->v.p = fn; p->v.p2 = inst;
	UNLOCK;
}

IXAPI int ix_get_cb(void *h, const char *key, void **fn, void **inst)
{
	prop *p;
	int r = 0;
	LOCK;
	p = find_prop(h, key, 0);
	if (p && p->v.cat == 'c') { *fn = p->v.p; *inst = p->v.p2; r = 1; }
	UNLOCK;
	return r;
}

/* VCL_LoadLibrary: the package is recorded and reported as loaded. */
IXAPI void *ix_load_library(const void *name, int wide)
{
	char key[512];
	int64_t one = 1;
	ix_key_s(key, sizeof key, name, wide);
	ix_set(NULL, key, &one, 8, 'i');
	return ix_new_handle("package");
}

/* ---- COM objects: buffers ----------------------------------------------------------------- */

#define MAXF 10
typedef struct ixobj ixobj;
typedef struct { void *const *vtbl; ixobj *obj; const ixiface *itf; } ixfacet;
struct ixobj {
	ixfacet f[MAXF];
	int nf;
	int32_t refs;
	const ixiface *prim;
	char kind;
	uint32_t es, n, rows, cols;  /* element size and count; matrix shape */
	uint8_t *data;
};

static const uint8_t iid_unknown[16] = { 0, 0, 0, 0, 0, 0, 0, 0, 0xC0, 0, 0, 0, 0, 0, 0, 0x46 };

static uint32_t esize(char k)
{
	switch (k) { case 'd': case 'M': case 'A': return 8; case 'i': case 'f': return 4; case 'c': return 16; case 'h': return 2; default: return 1; }
}

IXAPI const ixiface *ix_iface(const char *name, const char *iid)
{
	int i;
	for (i = 0; ix_ifaces[i]; i++)
		if ((name && strcmp(ix_ifaces[i]->name, name) == 0) || (!name && iid && strcasecmp(ix_ifaces[i]->iid, iid) == 0))
			return ix_ifaces[i];
	return NULL;
}

IXAPI void *ix_obj_of(void *itf)
{
	ixfacet *f = itf;
	return f && f->vtbl && f->vtbl[0] == (void *)ix_QueryInterface ? f->obj : NULL;
}
#define OBJ(self) ((ixobj *)ix_obj_of(self))

IXAPI void *ix_facet(void *obj, const ixiface *itf)
{
	ixobj *o = obj;
	int i;
	for (i = 0; i < o->nf; i++)
		if (o->f[i].itf == itf) return &o->f[i];
	if (o->nf == MAXF) return NULL;
	o->f[o->nf].vtbl = itf->vtbl; o->f[o->nf].obj = o; o->f[o->nf].itf = itf;
	return &o->f[o->nf++];
}

static void reshape(ixobj *o, uint32_t n, int preserve)
{
	uint8_t *d = calloc((size_t)n * o->es + 16, 1);
	if (preserve && o->data) memcpy(d, o->data, (size_t)(n < o->n ? n : o->n) * o->es);
	free(o->data);
	o->data = d;
	o->n = n;
}

IXAPI void *ix_create(const char *name, const char *iid, const void *data, void *other, int64_t n1, int64_t n2)
{
	const ixiface *itf = name ? ix_iface(name, NULL) : NULL;
	ixobj *o, *src = ix_obj_of(other);
	if (!itf) itf = ix_iface(NULL, iid);
	if (!itf) return NULL;
	o = calloc(1, sizeof *o);
	o->refs = 1;
	o->prim = itf;
	o->kind = itf->kind == 'g' && src ? src->kind : itf->kind;
	o->es = esize(o->kind);
	if (n1 < 0) n1 = 0;
	if (src) {
		o->rows = src->rows; o->cols = src->cols;
		reshape(o, src->n, 0);
		memcpy(o->data, src->data, (size_t)o->n * o->es);
	} else if (o->kind == 'M' || o->kind == 'A') {
		o->rows = (uint32_t)n1; o->cols = n2 < 0 ? 0 : (uint32_t)n2;
		reshape(o, o->rows * o->cols, 0);
	} else
		reshape(o, (uint32_t)(n1 * (n2 < 0 ? 1 : n2)), 0);
	if (data && !src) memcpy(o->data, data, (size_t)o->n * o->es);
	return ix_facet(o, itf);
}

static void iid_text(const uint8_t *b, char *s)
{
	sprintf(s, "%02X%02X%02X%02X-%02X%02X-%02X%02X-%02X%02X-%02X%02X%02X%02X%02X%02X",
		b[3], b[2], b[1], b[0], b[5], b[4], b[7], b[6], b[8], b[9], b[10], b[11], b[12], b[13], b[14], b[15]);
}

IXAPI int32_t ix_QueryInterface(void *self, const uint8_t *iid, void **out)
{
	ixobj *o = OBJ(self);
	const ixiface *itf;
	char s[40];
	void *r = NULL;
	if (memcmp(iid, iid_unknown, 16) == 0) r = &o->f[0];
	else {
		iid_text(iid, s);
		itf = ix_iface(NULL, s);
		/* the interface itself, those it inherits, and the generic buffer interfaces */
		if (itf && (itf == o->prim || strcasestr(o->prim->bases, s) || (itf->kind == 'g' && o->kind)))
			r = ix_facet(o, itf);
	}
	*out = r;
	if (!r) return (int32_t)0x80004002; /* E_NOINTERFACE */
	ix_AddRef(r);
	return 0;
}

IXAPI uint32_t ix_AddRef(void *self) { return (uint32_t)__sync_add_and_fetch(&OBJ(self)->refs, 1); }

IXAPI uint32_t ix_Release(void *self)
{
	ixobj *o = OBJ(self);
	int32_t r = __sync_sub_and_fetch(&o->refs, 1);
	if (r == 0) { free(o->data); free(o); }
	return (uint32_t)r;
}

IXAPI uint32_t ix_buf_size(void *itf) { ixobj *o = OBJ(itf); return o ? o->n : 0; }
IXAPI double *ix_buf_real(void *itf) { ixobj *o = OBJ(itf); return o ? (double *)o->data : NULL; }
IXAPI void ix_mat_shape(void *itf, uint32_t *rows, uint32_t *cols)
{
	ixobj *o = OBJ(itf);
	*rows = o ? o->rows : 0; *cols = o ? o->cols : 0;
}

/* Elements as doubles; a complex buffer is read as its 2n parts. */
static size_t cnt(ixobj *o) { return o ? (size_t)o->n * (o->kind == 'c' ? 2 : 1) : 0; }

static double ld(ixobj *o, size_t j)
{
	void *p = o->data + j * (o->kind == 'c' ? 8 : o->es);
	switch (o->kind) {
	case 'i': return *(int32_t *)p;
	case 'f': return *(float *)p;
	case 'h': return *(int16_t *)p;
	case 'd': case 'c': case 'M': case 'A': return *(double *)p;
	default: return *(uint8_t *)p;
	}
}

static void st(ixobj *o, size_t j, double v)
{
	void *p = o->data + j * (o->kind == 'c' ? 8 : o->es);
	switch (o->kind) {
	case 'i': *(int32_t *)p = (int32_t)(int64_t)v; break;
	case 'f': *(float *)p = (float)v; break;
	case 'h': *(int16_t *)p = (int16_t)(int64_t)v; break;
	case 'd': case 'c': case 'M': case 'A': *(double *)p = v; break;
	case 'o': *(uint8_t *)p = v != 0; break;
	default: *(uint8_t *)p = (uint8_t)(int64_t)v; break;
	}
}

IXB void *ixb_GetInstance(void *self) { return OBJ(self); }
IXB void *ixb_MakeCopy(void *self) { return ix_create(NULL, OBJ(self)->prim->iid, NULL, self, 0, -1); }

IXB void ixb_Assign(void *self, void *other)
{
	ixobj *o = OBJ(self), *s = ix_obj_of(other);
	if (!s || s == o) return;
	o->rows = s->rows; o->cols = s->cols;
	if (o->es != s->es) { o->es = s->es; o->kind = s->kind; }
	reshape(o, s->n, 0);
	memcpy(o->data, s->data, (size_t)o->n * o->es);
}

IXB int64_t ixb_IsEqual(void *self, void *other)
{
	ixobj *o = OBJ(self), *s = ix_obj_of(other);
	return s && s->n == o->n && s->es == o->es && s->cols == o->cols && memcmp(s->data, o->data, (size_t)o->n * o->es) == 0;
}
IXB int64_t ixb_IsEqualArray(void *self, void *other) { return ixb_IsEqual(self, other); }

IXB void *ixb_ByteData(void *self, int64_t mode) { (void)mode; return OBJ(self)->data; }
IXB void *ixb_Data(void *self, int64_t mode) { (void)mode; return OBJ(self)->data; }
IXB void *ixb_ByteRead(void *self) { return OBJ(self)->data; }
IXB void *ixb_ByteWrite(void *self) { return OBJ(self)->data; }
IXB void *ixb_ByteModify(void *self) { return OBJ(self)->data; }
IXB void *ixb_AsBytes(void *self) { return OBJ(self)->data; }
IXB void *ixb_Read(void *self) { return OBJ(self)->data; }
IXB void *ixb_Write(void *self) { return OBJ(self)->data; }
IXB void *ixb_Modify(void *self) { return OBJ(self)->data; }
IXB uint32_t ixb_GetByteSize(void *self) { return OBJ(self)->n * OBJ(self)->es; }
IXB uint32_t ixb_GetSize(void *self) { return OBJ(self)->n; }

IXB void ixb_CopyTo(void *self, int64_t from, void *target, int64_t to, int64_t n)
{
	ixobj *o = OBJ(self), *t = ix_obj_of(target);
	if (!t || from < 0 || to < 0) return;
	if (from + n > o->n) n = o->n - from;
	if ((to + n) * o->es > (int64_t)t->n * t->es) n = ((int64_t)t->n * t->es) / o->es - to;
	if (n > 0) memmove(t->data + to * o->es, o->data + from * o->es, (size_t)n * o->es);
}

IXB int64_t ixb_MakeUnique(void *self, int64_t preserve) { (void)self; (void)preserve; return 1; }

IXB int64_t ixb_Resize_2(void *self, int64_t n, int64_t preserve)
{
	ixobj *o = OBJ(self);
	if (n < 0) n = 0;
	reshape(o, (uint32_t)n, preserve != 0);
	if (o->kind == 'M' || o->kind == 'A') { o->cols = o->rows ? (uint32_t)n / o->rows : 0; }
	return 1;
}

IXB int64_t ixb_Resize_3(void *self, int64_t rows, int64_t cols, int64_t preserve)
{
	ixobj *o = OBJ(self);
	uint8_t *old = o->data;
	uint32_t r, c, orows = o->rows, ocols = o->cols;
	if (rows < 0) rows = 0;
	if (cols < 0) cols = 0;
	o->data = NULL;
	reshape(o, (uint32_t)(rows * cols), 0);
	o->rows = (uint32_t)rows; o->cols = (uint32_t)cols;
	if (preserve)
		for (r = 0; r < orows && r < o->rows; r++)
			for (c = 0; c < ocols && c < o->cols; c++)
				memcpy(o->data + ((size_t)r * o->cols + c) * o->es, old + ((size_t)r * ocols + c) * o->es, o->es);
	free(old);
	return 1;
}

IXB double ixb_GetItem_1(void *self, int64_t i)
{
	ixobj *o = OBJ(self);
	return i >= 0 && i < o->n ? ld(o, (size_t)i * (o->kind == 'c' ? 2 : 1)) : 0;
}

IXB void ixb_SetItem_2(void *self, int64_t i, double v)
{
	ixobj *o = OBJ(self);
	if (i >= 0 && i < o->n) st(o, (size_t)i * (o->kind == 'c' ? 2 : 1), v);
}

IXB void ixb_GetItemProc(void *self, int64_t i, void *out)
{
	ixobj *o = OBJ(self);
	if (i >= 0 && i < o->n) memcpy(out, o->data + i * o->es, o->es);
}

IXB ixcplx ixb_ISLComplexBuffer_GetItem(void *self, int64_t i)
{
	ixcplx c = { 0, 0 };
	ixb_GetItemProc(self, i, &c);
	return c;
}

IXB void ixb_ISLComplexBuffer_SetItem(void *self, int64_t i, ixcplx v)
{
	ixobj *o = OBJ(self);
	if (i >= 0 && i < o->n) memcpy(o->data + i * o->es, &v, o->es < sizeof v ? o->es : sizeof v);
}

IXB void ixb_SetValue_2(void *self, double re, double im)
{
	ixobj *o = OBJ(self);
	size_t j;
	for (j = 0; j < cnt(o); j++) st(o, j, j & 1 ? im : re);
}
IXB void ixb_ISLComplexBuffer_SetValue(void *self, ixcplx v) { ixb_SetValue_2(self, v.re, v.im); }

IXB ixcplx ixb_ISLComplexBuffer_Mean(void *self)
{
	ixobj *o = OBJ(self);
	ixcplx m = { 0, 0 };
	size_t j;
	for (j = 0; j < cnt(o); j++) *(j & 1 ? &m.im : &m.re) += ld(o, j);
	if (o->n) { m.re /= o->n; m.im /= o->n; }
	return m;
}

/* Matrix (rows of cols doubles) and buffer array, which the stand-in keeps the same way. */
static int cell_ok(ixobj *o, int64_t r, int64_t c) { return r >= 0 && c >= 0 && r < o->rows && c < o->cols; }
IXB double ixb_GetItem_2(void *self, int64_t row, int64_t col)
{
	ixobj *o = OBJ(self);
	return cell_ok(o, row, col) ? ld(o, (size_t)row * o->cols + col) : 0;
}
IXB void ixb_SetItem_3(void *self, int64_t row, int64_t col, double v)
{
	ixobj *o = OBJ(self);
	if (cell_ok(o, row, col)) st(o, (size_t)row * o->cols + col, v);
}
IXB double ixb_GetCell(void *self, int64_t row, int64_t col) { return ixb_GetItem_2(self, row, col); }
IXB void ixb_SetCell(void *self, int64_t row, int64_t col, double v) { ixb_SetItem_3(self, row, col, v); }
IXB int64_t ixb_GetRows(void *self) { return OBJ(self)->rows; }
IXB int64_t ixb_GetCols(void *self) { return OBJ(self)->cols; }
IXB int64_t ixb_GetCount(void *self) { return OBJ(self)->rows; }
IXB int64_t ixb_GetMaxSize(void *self) { return OBJ(self)->cols; }
IXB int64_t ixb_GetColCount(void *self, int64_t row) { ixobj *o = OBJ(self); return row >= 0 && row < o->rows ? o->cols : 0; }

IXB void *ixb_GetRow(void *self, int64_t row)
{
	ixobj *o = OBJ(self);
	if (row < 0 || row >= o->rows) return ix_create("ISLRealBuffer", NULL, NULL, NULL, 0, -1);
	return ix_create("ISLRealBuffer", NULL, o->data + (size_t)row * o->cols * 8, NULL, o->cols, -1);
}

IXB void ixb_SetRow(void *self, int64_t row, void *buf)
{
	ixobj *o = OBJ(self), *s = ix_obj_of(buf);
	uint32_t c;
	if (!s || row < 0) return;
	if (row >= o->rows || s->n > o->cols)
		ixb_Resize_3(self, row >= o->rows ? row + 1 : o->rows, s->n > o->cols ? s->n : o->cols, 1);
	for (c = 0; c < o->cols; c++) st(o, (size_t)row * o->cols + c, c < s->n ? ld(s, c) : 0);
}
IXB void *ixb_ISLRealBufferArray_GetItem(void *self, int64_t row) { return ixb_GetRow(self, row); }
IXB void ixb_ISLRealBufferArray_SetItem(void *self, int64_t row, void *buf) { ixb_SetRow(self, row, buf); }

/* Element-wise arithmetic. */
enum { ADD, SUB, MUL, DIV, MOD, AND, OR, XOR, SHL, SHR, SET };

static double op(int k, double a, double b)
{
	int64_t x = (int64_t)a, y = (int64_t)b;
	switch (k) {
	case ADD: return a + b; case SUB: return a - b; case MUL: return a * b;
	case DIV: return b != 0 ? a / b : 0;
	case MOD: return y ? (double)(x % y) : 0;
	case AND: return (double)(x & y); case OR: return (double)(x | y); case XOR: return (double)(x ^ y);
	case SHL: return (double)(x << (y & 63)); case SHR: return (double)(x >> (y & 63));
	default: return b;
	}
}

static void binop(void *self, void *other, int k)
{
	ixobj *o = OBJ(self), *s = ix_obj_of(other);
	size_t j, m;
	if (!s) return;
	m = cnt(o) < cnt(s) ? cnt(o) : cnt(s);
	if (o->kind == 'c' && s->kind == 'c' && (k == MUL || k == DIV))
		for (j = 0; j + 1 < m; j += 2) {
			double a = ld(o, j), b = ld(o, j + 1), c = ld(s, j), d = ld(s, j + 1);
			double q = k == MUL ? 1 : c * c + d * d;
			if (k == DIV) d = -d;
			st(o, j, q ? (a * c - b * d) / q : 0);
			st(o, j + 1, q ? (a * d + b * c) / q : 0);
		}
	else
		for (j = 0; j < m; j++) st(o, j, op(k, ld(o, j), ld(s, j)));
}

static void valop(void *self, double re, double im, int k)
{
	ixobj *o = OBJ(self);
	size_t j;
	if (o->kind == 'c' && (k == MUL || k == DIV)) {
		double q = k == MUL ? 1 : re * re + im * im;
		if (k == DIV) im = -im;
		for (j = 0; j + 1 < cnt(o); j += 2) {
			double a = ld(o, j), b = ld(o, j + 1);
			st(o, j, q ? (a * re - b * im) / q : 0);
			st(o, j + 1, q ? (a * im + b * re) / q : 0);
		}
		return;
	}
	for (j = 0; j < cnt(o); j++) st(o, j, op(k, ld(o, j), o->kind == 'c' && (j & 1) ? im : re));
}

IXB void ixb_Add(void *self, void *other) { binop(self, other, ADD); }
IXB void ixb_Subtract(void *self, void *other) { binop(self, other, SUB); }
IXB void ixb_Multiply(void *self, void *other) { binop(self, other, MUL); }
IXB void ixb_Divide(void *self, void *other) { binop(self, other, DIV); }
IXB void ixb_ModBuffer(void *self, void *other) { binop(self, other, MOD); }
IXB void ixb_AndBuffer(void *self, void *other) { binop(self, other, AND); }
IXB void ixb_OrBuffer(void *self, void *other) { binop(self, other, OR); }
IXB void ixb_XorBuffer(void *self, void *other) { binop(self, other, XOR); }
IXB void ixb_LShift(void *self, void *other) { binop(self, other, SHL); }
IXB void ixb_RShift(void *self, void *other) { binop(self, other, SHR); }
IXB void ixb_SetValue_1(void *self, double v) { valop(self, v, 0, SET); }
IXB void ixb_AddValue_1(void *self, double v) { valop(self, v, 0, ADD); }
IXB void ixb_SubtractValue_1(void *self, double v) { valop(self, v, 0, SUB); }
IXB void ixb_MultiplyValue_1(void *self, double v) { valop(self, v, v, MUL); }
IXB void ixb_DivideValue_1(void *self, double v) { valop(self, v, v, DIV); }
IXB void ixb_ModValue(void *self, int64_t v) { valop(self, (double)v, (double)v, MOD); }
IXB void ixb_AndValue(void *self, int64_t v) { valop(self, (double)v, (double)v, AND); }
IXB void ixb_OrValue(void *self, int64_t v) { valop(self, (double)v, (double)v, OR); }
IXB void ixb_XorValue(void *self, int64_t v) { valop(self, (double)v, (double)v, XOR); }
IXB void ixb_LShiftValue(void *self, int64_t v) { valop(self, (double)v, (double)v, SHL); }
IXB void ixb_RShiftValue(void *self, int64_t v) { valop(self, (double)v, (double)v, SHR); }
IXB void ixb_AddValue_2(void *self, double re, double im) { valop(self, re, im, ADD); }
IXB void ixb_SubtractValue_2(void *self, double re, double im) { valop(self, re, im, SUB); }
IXB void ixb_MultiplyValue_2(void *self, double re, double im) { valop(self, re, im, MUL); }
IXB void ixb_DivideValue_2(void *self, double re, double im) { valop(self, re, im, DIV); }
IXB void ixb_Zero(void *self) { ixobj *o = OBJ(self); memset(o->data, 0, (size_t)o->n * o->es); }
IXB void ixb_Invert(void *self) { ixobj *o = OBJ(self); size_t j; for (j = 0; j < cnt(o); j++) st(o, j, ld(o, j) == 0); }
IXB void ixb_InvertBit(void *self, int64_t i) { ixobj *o = OBJ(self); if (i >= 0 && i < o->n) st(o, i, ld(o, i) == 0); }

IXB int64_t ixb_IsEqualToValue(void *self, double v)
{
	ixobj *o = OBJ(self);
	size_t j;
	for (j = 0; j < cnt(o); j++) if (ld(o, j) != v) return 0;
	return 1;
}

/* f on every element; a complex buffer takes cf, where given, on each (re, im) pair (its interface
 * has only Sqr and Sqrt). */
static void map(void *self, void *src, double (*f)(double), double complex (*cf)(double complex))
{
	ixobj *o = OBJ(self);
	size_t j;
	if (src && src != self) ixb_Assign(self, src);
	if (o->kind == 'c' && cf)
		for (j = 0; j + 1 < cnt(o); j += 2) {
			double complex z = cf(CMPLX(ld(o, j), ld(o, j + 1)));
			st(o, j, creal(z)); st(o, j + 1, cimag(z));
		}
	else
		for (j = 0; j < cnt(o); j++) st(o, j, f(ld(o, j)));
}
static double sqr(double x) { return x * x; }
static double complex csqr(double complex z) { return z * z; }
IXB void ixb_Abs(void *self) { map(self, NULL, fabs, NULL); }
IXB void ixb_Sqr(void *self) { map(self, NULL, sqr, csqr); }
IXB void ixb_Sqrt(void *self) { map(self, NULL, sqrt, csqrt); }
IXB void ixb_Exp(void *self) { map(self, NULL, exp, NULL); }
IXB void ixb_Ln(void *self) { map(self, NULL, log, NULL); }
IXB void ixb_AbsFrom(void *self, void *src) { map(self, src, fabs, NULL); }
IXB void ixb_SqrFrom(void *self, void *src) { map(self, src, sqr, csqr); }
IXB void ixb_SqrtFrom(void *self, void *src) { map(self, src, sqrt, csqrt); }
IXB void ixb_ExpFrom(void *self, void *src) { map(self, src, exp, NULL); }
IXB void ixb_LnFrom(void *self, void *src) { map(self, src, log, NULL); }

IXB double ixb_Mean(void *self)
{
	ixobj *o = OBJ(self);
	double s = 0;
	size_t j;
	for (j = 0; j < cnt(o); j++) s += ld(o, j);
	return cnt(o) ? s / cnt(o) : 0;
}

IXB double ixb_StdDev(void *self)
{
	ixobj *o = OBJ(self);
	double m = ixb_Mean(self), s = 0;
	size_t j;
	for (j = 0; j < cnt(o); j++) s += sqr(ld(o, j) - m);
	return cnt(o) > 1 ? sqrt(s / (cnt(o) - 1)) : 0;
}

IXB double ixb_Dot(void *self, void *other)
{
	ixobj *o = OBJ(self), *s = ix_obj_of(other);
	double r = 0;
	size_t j;
	for (j = 0; s && j < cnt(o) && j < cnt(s); j++) r += ld(o, j) * ld(s, j);
	return r;
}

static double extreme(ixobj *o, int64_t from, int64_t to, int max, int32_t *index)
{
	double r = 0;
	int64_t j, at = -1;
	if (from < 0) from = 0;
	if (to >= (int64_t)cnt(o)) to = (int64_t)cnt(o) - 1;
	for (j = from; j <= to; j++)
		if (at < 0 || (max ? ld(o, j) > r : ld(o, j) < r)) { r = ld(o, j); at = j; }
	if (index) *index = (int32_t)at;
	return r;
}
IXB double ixb_GetMinValue(void *self) { return extreme(OBJ(self), 0, INT64_MAX, 0, NULL); }
IXB double ixb_GetMaxValue(void *self) { return extreme(OBJ(self), 0, INT64_MAX, 1, NULL); }
IXB double ixb_GetMinIndex(void *self, int32_t *index) { return extreme(OBJ(self), 0, INT64_MAX, 0, index); }
IXB double ixb_GetMaxIndex(void *self, int32_t *index) { return extreme(OBJ(self), 0, INT64_MAX, 1, index); }
IXB double ixb_GetMin(void *self, int64_t from, int64_t to) { return extreme(OBJ(self), from, to, 0, NULL); }
IXB double ixb_GetMax(void *self, int64_t from, int64_t to) { return extreme(OBJ(self), from, to, 1, NULL); }

/* Complex parts as new real buffers. */
static void *cpart(void *self, int what)
{
	ixobj *o = OBJ(self);
	void *r = ix_create("ISLRealBuffer", NULL, NULL, NULL, o->n, -1);
	ixobj *d = ix_obj_of(r);
	uint32_t i;
	for (i = 0; i < o->n && o->kind == 'c'; i++) {
		double re = ld(o, 2 * i), im = ld(o, 2 * i + 1);
		st(d, i, what == 0 ? re : what == 1 ? im : what == 2 ? hypot(re, im) : what == 3 ? atan2(im, re) : re * re + im * im);
	}
	return r;
}
IXB void *ixb_GetReal(void *self) { return cpart(self, 0); }
IXB void *ixb_GetImaginary(void *self) { return cpart(self, 1); }
IXB void *ixb_Magnitude(void *self) { return cpart(self, 2); }
IXB void *ixb_Phase(void *self) { return cpart(self, 3); }
IXB void *ixb_PowerSpectrum(void *self) { return cpart(self, 4); }

IXB void ixb_SetBuffer(void *self, void *re, void *im)
{
	ixobj *o = OBJ(self), *a = ix_obj_of(re), *b = ix_obj_of(im);
	uint32_t i, n = a ? a->n : 0;
	if (b && b->n > n) n = b->n;
	reshape(o, n, 0);
	for (i = 0; i < n; i++) {
		st(o, 2 * i, a && i < a->n ? ld(a, i) : 0);
		st(o, 2 * i + 1, b && i < b->n ? ld(b, i) : 0);
	}
}

IXB void ixb_Append(void *self, void *other)
{
	ixobj *o = OBJ(self), *s = ix_obj_of(other);
	uint32_t n = o->n;
	if (!s) return;
	reshape(o, n + s->n * s->es / o->es, 1);
	memcpy(o->data + (size_t)n * o->es, s->data, (size_t)s->n * s->es / o->es * o->es);
}

IXB void ixb_Remove(void *self, int64_t index, int64_t len)
{
	ixobj *o = OBJ(self);
	if (index < 0 || index >= o->n) return;
	if (len > o->n - index) len = o->n - index;
	memmove(o->data + index * o->es, o->data + (index + len) * o->es, (size_t)(o->n - index - len) * o->es);
	o->n -= (uint32_t)len;
}

/* ---- entry points written by hand --------------------------------------------------------- */

/* A new component remembers its class name (ix_class). */
IXAPI void *VCL_Unicode_NewComponent(const uint16_t *cls, void *owner, uint8_t design, uint8_t init)
{
	(void)owner; (void)design; (void)init;
	return ix_new_handle(to8(cls));
}

IXAPI void SLCopyMemory(const void *from, void *to, int32_t size) { if (from && to && size > 0) memmove(to, from, (size_t)size); }
IXAPI void SLComplexBuffer_CopyMemory_From(const void *from, void *to, int32_t n) { if (from && to && n > 0) memmove(to, from, (size_t)n * 16); }
IXAPI void SLComplexBuffer_CopyMemory_To(const void *from, void *to, int32_t n) { if (from && to && n > 0) memmove(to, from, (size_t)n * 16); }
IXAPI void SLComplexBuffer_GetReal(void *c, void **out) { *out = ixb_GetReal(c); }
IXAPI void SLComplexBuffer_GetImaginary(void *c, void **out) { *out = ixb_GetImaginary(c); }
IXAPI void SLComplexBuffer_Magnitude(void *c, void **out) { *out = ixb_Magnitude(c); }
IXAPI void SLComplexBuffer_Phase(void *c, void **out) { *out = ixb_Phase(c); }
IXAPI void SLComplexBuffer_PowerSpectrum(void *c, void **out) { *out = ixb_PowerSpectrum(c); }
IXAPI void SLComplexBuffer_CreateBuffers(void *re, void *im, void **out)
{
	*out = ix_create("ISLComplexBuffer", NULL, NULL, NULL, 0, -1);
	ixb_SetBuffer(*out, re, im);
}
