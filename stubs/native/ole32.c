/* Stand-in for the Windows library ole32.dll, built as libole32.so, where Mono looks for the COM
 * activation that Activator.CreateInstance(Type.GetTypeFromCLSID(...)) and "new" on a COM class
 * go through. No COM server (Word, Excel, the refrigerant-property server) exists here: for any
 * CLSID, CoCreateInstance hands out a new inert object that answers only IUnknown (a new one
 * each time: Mono keeps one wrapper per object and would refuse to hand the wrapper of an
 * earlier activation out as another class), so a dynamic
 * call on it throws RuntimeBinderException and a cast to an interop interface
 * InvalidCastException, instead of Mono aborting the process. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef struct { uint32_t d1; uint16_t d2, d3; uint8_t d4[8]; } GUID;
typedef struct Unknown { const struct UnknownVtbl *vtbl; uint32_t refs; } Unknown;
struct UnknownVtbl {
    int32_t (*QueryInterface)(Unknown *self, const GUID *riid, void **ppv);
    uint32_t (*AddRef)(Unknown *self);
    uint32_t (*Release)(Unknown *self);
};

#define S_OK 0
#define E_NOINTERFACE ((int32_t)0x80004002)

static const GUID IID_IUnknown = { 0, 0, 0, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };

static int32_t query_interface(Unknown *self, const GUID *riid, void **ppv)
{
    if (memcmp(riid, &IID_IUnknown, sizeof(GUID)) == 0) {
        *ppv = self;
        self->refs++;
        return S_OK;
    }
    *ppv = 0;
    return E_NOINTERFACE;
}

static uint32_t add_ref(Unknown *self)
{
    return ++self->refs;
}

static uint32_t release(Unknown *self)
{
    uint32_t refs = --self->refs;
    if (refs == 0) free(self);
    return refs;
}

static const struct UnknownVtbl vtbl = { query_interface, add_ref, release };

int32_t CoCreateInstance(const GUID *rclsid, void *outer, uint32_t context, const GUID *riid, void **ppv)
{
    (void)rclsid; (void)outer; (void)context;
    Unknown *obj = malloc(sizeof(Unknown));
    obj->vtbl = &vtbl;
    obj->refs = 1;
    int32_t hr = query_interface(obj, riid, ppv);
    release(obj);
    return hr;
}
