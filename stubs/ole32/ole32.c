/* Stand-in for Windows' COM runtime (ole32.dll), built into libole32.so: only the class
 * registration that Mono's `new DVDWriterPro2Class()` goes through. CoRegisterClassObject keeps
 * a class factory for a CLSID; CoCreateInstance asks the factory kept for its CLSID for an object. */
#include <stdint.h>
#include <string.h>

typedef int32_t HRESULT;
typedef uint32_t DWORD;
typedef struct { uint32_t Data1; uint16_t Data2, Data3; uint8_t Data4[8]; } GUID;
/* A COM object is a pointer to its vtable, whose slot 0 is QueryInterface. */
typedef struct { void **vtbl; } Object;
typedef HRESULT (*QueryInterfaceFn)(Object *self, const GUID *iid, void **ppv);
typedef HRESULT (*CreateInstanceFn)(Object *self, Object *outer, const GUID *iid, void **ppv);

#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)
#define E_OUTOFMEMORY ((HRESULT)0x8007000E)
#define MAX_CLASSES 16

static const GUID IID_IClassFactory = { 0x00000001, 0x0000, 0x0000, { 0xC0, 0, 0, 0, 0, 0, 0, 0x46 } };
static struct { GUID clsid; Object *factory; } classes[MAX_CLASSES];
static DWORD class_count;

HRESULT CoRegisterClassObject(const GUID *clsid, Object *unk, DWORD ctx, DWORD flags, DWORD *cookie)
{
    void *factory = NULL;
    HRESULT hr;
    if (class_count == MAX_CLASSES)
        return E_OUTOFMEMORY;
    hr = ((QueryInterfaceFn)unk->vtbl[0])(unk, &IID_IClassFactory, &factory);
    if (hr < 0)
        return hr;
    classes[class_count].clsid = *clsid;
    classes[class_count].factory = factory;
    *cookie = ++class_count;
    return 0;
}

HRESULT CoCreateInstance(const GUID *clsid, Object *outer, DWORD ctx, const GUID *iid, void **ppv)
{
    DWORD i;
    for (i = 0; i < class_count; i++) {
        Object *factory = classes[i].factory;
        if (memcmp(&classes[i].clsid, clsid, sizeof(GUID)) == 0)
            return ((CreateInstanceFn)factory->vtbl[3])(factory, outer, iid, ppv);
    }
    *ppv = NULL;
    return REGDB_E_CLASSNOTREG;
}
