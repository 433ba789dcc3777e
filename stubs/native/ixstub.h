/*
 * Stand-in for the native packages (the VCL loader and the VS*.bpl engine, renderer and device
 * layer), which can't be had: the shared core that every generated per-library stand-in links to.
 * It keeps handles, a property store keyed by (handle, name), callbacks, string instances and the
 * buffers, which are reference-counted COM objects whose vtables come from the C# interfaces.
 * An entry point written by hand in a stubs/native/*.c file (a non-static function starting a line)
 * is linked into the core and replaces the generated one; build.sh builds everything.
 */
#ifndef IXSTUB_H
#define IXSTUB_H
#include <stdint.h>
#include <stddef.h>

#define IXAPI __attribute__((visibility("default")))
/* Buffer operations; the generator reads these lines ("IXB ret ixb_Name(void *self, ...);") and
 * calls them from the vtable slots of the same name (ixb_<Interface>_<Method>, ixb_<Method>_<arity>
 * or ixb_<Method>). */
#define IXB IXAPI

typedef struct { double re, im; } ixcplx;

/* A COM interface as the generator found it in the assemblies. */
typedef struct ixiface {
	const char *name, *iid;              /* short name, "XXXXXXXX-XXXX-..." */
	uint8_t iidb[16];                    /* the IID in memory order */
	void *const *vtbl;
	char kind;                           /* element: d i c b o f h, M matrix, A array, 0 none */
	const char *bases;                   /* IIDs of the inherited interfaces, ';' separated */
} ixiface;
extern const ixiface *const ix_ifaces[]; /* generated, NULL-terminated */

/* Handles and the property store. Value categories: i/u signed/unsigned integer, f float, d double,
 * p pointer, b bytes (struct), o COM interface, s/w UTF-8/UTF-16 string in; on reading also
 * W string instance, S/T new UTF-8/UTF-16 copy. */
IXAPI void *ix_new_handle(const char *cls);
IXAPI void ix_delete(void *h);
IXAPI void ix_unlink(void *x);          /* drops the pin links that x is an end of (vcl.c) */
IXAPI const char *ix_class(void *h);     /* the VCL class a component was made as, or "" */
IXAPI const char *ix_key(char *buf, size_t size, const char *name, int n, ...);
IXAPI const char *ix_key_s(char *buf, size_t size, const void *name, int wide);
IXAPI void ix_set(void *h, const char *key, const void *src, size_t n, char cat);
IXAPI void ix_get(void *h, const char *key, void *dst, size_t n, char cat, const char *iid);
IXAPI int ix_has(void *h, const char *key);
IXAPI void ix_clear(void *h, const char *key);
IXAPI void ix_set_cb(void *h, const char *key, void *fn, void *inst);
IXAPI int ix_get_cb(void *h, const char *key, void **fn, void **inst);
IXAPI void *ix_load_library(const void *name, int wide);

/* Strings: an instance is a registered UTF-16 copy, read by VCL_GetUnicodeCString. */
IXAPI void *ix_strinst_new(const uint16_t *s);
IXAPI void *ix_strinst_take(void *inst, int wide);
IXAPI void ix_strinst_free(void *inst);
IXAPI void *ix_str_copy(const void *s, int wide_in, int wide_out);

/* COM objects. */
IXAPI const ixiface *ix_iface(const char *name, const char *iid);
IXAPI void *ix_create(const char *name, const char *iid, const void *data, void *other, int64_t n1, int64_t n2);
IXAPI void *ix_obj_of(void *itf);          /* our object behind an interface pointer, or NULL */
IXAPI void *ix_facet(void *obj, const ixiface *itf);
IXAPI int32_t ix_QueryInterface(void *self, const uint8_t *iid, void **out);
IXAPI uint32_t ix_AddRef(void *self);
IXAPI uint32_t ix_Release(void *self);
/* Data access for hand-written code. */
IXAPI uint32_t ix_buf_size(void *itf);
IXAPI double *ix_buf_real(void *itf);
IXAPI void ix_mat_shape(void *itf, uint32_t *rows, uint32_t *cols);

IXB void *ixb_GetInstance(void *self);
IXB void *ixb_MakeCopy(void *self);
IXB void ixb_Assign(void *self, void *other);
IXB int64_t ixb_IsEqual(void *self, void *other);
IXB int64_t ixb_IsEqualArray(void *self, void *other);
IXB void *ixb_ByteData(void *self, int64_t mode);
IXB void *ixb_Data(void *self, int64_t mode);
IXB void *ixb_ByteRead(void *self);
IXB void *ixb_ByteWrite(void *self);
IXB void *ixb_ByteModify(void *self);
IXB void *ixb_AsBytes(void *self);
IXB void *ixb_Read(void *self);
IXB void *ixb_Write(void *self);
IXB void *ixb_Modify(void *self);
IXB uint32_t ixb_GetByteSize(void *self);
IXB uint32_t ixb_GetSize(void *self);
IXB void ixb_CopyTo(void *self, int64_t from, void *target, int64_t to, int64_t n);
IXB int64_t ixb_MakeUnique(void *self, int64_t preserve);
IXB int64_t ixb_Resize_2(void *self, int64_t n, int64_t preserve);
IXB int64_t ixb_Resize_3(void *self, int64_t rows, int64_t cols, int64_t preserve);
IXB double ixb_GetItem_1(void *self, int64_t i);
IXB void ixb_SetItem_2(void *self, int64_t i, double v);
IXB void ixb_GetItemProc(void *self, int64_t i, void *out);
IXB ixcplx ixb_ISLComplexBuffer_GetItem(void *self, int64_t i);
IXB void ixb_ISLComplexBuffer_SetItem(void *self, int64_t i, ixcplx v);
IXB void ixb_ISLComplexBuffer_SetValue(void *self, ixcplx v);
IXB ixcplx ixb_ISLComplexBuffer_Mean(void *self);
IXB void *ixb_ISLRealBufferArray_GetItem(void *self, int64_t row);
IXB void ixb_ISLRealBufferArray_SetItem(void *self, int64_t row, void *buf);
IXB double ixb_GetItem_2(void *self, int64_t row, int64_t col);
IXB void ixb_SetItem_3(void *self, int64_t row, int64_t col, double v);
IXB double ixb_GetCell(void *self, int64_t row, int64_t col);
IXB void ixb_SetCell(void *self, int64_t row, int64_t col, double v);
IXB int64_t ixb_GetRows(void *self);
IXB int64_t ixb_GetCols(void *self);
IXB int64_t ixb_GetCount(void *self);
IXB int64_t ixb_GetMaxSize(void *self);
IXB int64_t ixb_GetColCount(void *self, int64_t row);
IXB void *ixb_GetRow(void *self, int64_t row);
IXB void ixb_SetRow(void *self, int64_t row, void *buf);
IXB void ixb_Add(void *self, void *other);
IXB void ixb_Subtract(void *self, void *other);
IXB void ixb_Multiply(void *self, void *other);
IXB void ixb_Divide(void *self, void *other);
IXB void ixb_ModBuffer(void *self, void *other);
IXB void ixb_AndBuffer(void *self, void *other);
IXB void ixb_OrBuffer(void *self, void *other);
IXB void ixb_XorBuffer(void *self, void *other);
IXB void ixb_LShift(void *self, void *other);
IXB void ixb_RShift(void *self, void *other);
IXB void ixb_SetValue_1(void *self, double v);
IXB void ixb_AddValue_1(void *self, double v);
IXB void ixb_SubtractValue_1(void *self, double v);
IXB void ixb_MultiplyValue_1(void *self, double v);
IXB void ixb_DivideValue_1(void *self, double v);
IXB void ixb_ModValue(void *self, int64_t v);
IXB void ixb_AndValue(void *self, int64_t v);
IXB void ixb_OrValue(void *self, int64_t v);
IXB void ixb_XorValue(void *self, int64_t v);
IXB void ixb_LShiftValue(void *self, int64_t v);
IXB void ixb_RShiftValue(void *self, int64_t v);
IXB void ixb_SetValue_2(void *self, double re, double im);
IXB void ixb_AddValue_2(void *self, double re, double im);
IXB void ixb_SubtractValue_2(void *self, double re, double im);
IXB void ixb_MultiplyValue_2(void *self, double re, double im);
IXB void ixb_DivideValue_2(void *self, double re, double im);
IXB void ixb_Zero(void *self);
IXB void ixb_Invert(void *self);
IXB void ixb_InvertBit(void *self, int64_t i);
IXB int64_t ixb_IsEqualToValue(void *self, double v);
IXB void ixb_Abs(void *self);
IXB void ixb_Sqr(void *self);
IXB void ixb_Sqrt(void *self);
IXB void ixb_Exp(void *self);
IXB void ixb_Ln(void *self);
IXB void ixb_AbsFrom(void *self, void *src);
IXB void ixb_SqrFrom(void *self, void *src);
IXB void ixb_SqrtFrom(void *self, void *src);
IXB void ixb_ExpFrom(void *self, void *src);
IXB void ixb_LnFrom(void *self, void *src);
IXB double ixb_Mean(void *self);
IXB double ixb_StdDev(void *self);
IXB double ixb_Dot(void *self, void *other);
IXB double ixb_GetMinValue(void *self);
IXB double ixb_GetMaxValue(void *self);
IXB double ixb_GetMinIndex(void *self, int32_t *index);
IXB double ixb_GetMaxIndex(void *self, int32_t *index);
IXB double ixb_GetMin(void *self, int64_t from, int64_t to);
IXB double ixb_GetMax(void *self, int64_t from, int64_t to);
IXB void *ixb_GetReal(void *self);
IXB void *ixb_GetImaginary(void *self);
IXB void *ixb_Magnitude(void *self);
IXB void *ixb_Phase(void *self);
IXB void *ixb_PowerSpectrum(void *self);
IXB void ixb_SetBuffer(void *self, void *re, void *im);
IXB void ixb_Append(void *self, void *other);
IXB void ixb_Remove(void *self, int64_t index, int64_t len);
#endif
