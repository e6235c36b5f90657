/*
 * Stand-in for the Windows Runtime functions that WinRT.Runtime imports (combase, api-ms-win-core-*, oleaut32).
 * HSTRINGs are real: allocated, copied and freed; a reference string lives in the caller's 24-byte header and does
 * not own its characters. The rest is plain: one COM context, activation and COM classes that are not registered.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef uint16_t WCHAR;

#define S_OK                ((HRESULT)0)
#define E_NOTIMPL           ((HRESULT)0x80004001)
#define E_OUTOFMEMORY       ((HRESULT)0x8007000E)
#define E_INVALIDARG        ((HRESULT)0x80070057)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)

#define HSTRING_REFERENCE 1u

typedef struct hstring
{
    uint32_t flags;
    uint32_t length;
    const WCHAR* buffer;
} hstring;

HRESULT WindowsCreateString(const WCHAR* source, int32_t length, hstring** string)
{
    if (string == NULL || length < 0 || (source == NULL && length != 0))
        return E_INVALIDARG;
    *string = NULL;
    if (length == 0)
        return S_OK;
    hstring* h = malloc(sizeof(hstring) + ((size_t)length + 1) * sizeof(WCHAR));
    if (h == NULL)
        return E_OUTOFMEMORY;
    WCHAR* chars = (WCHAR*)(h + 1);
    memcpy(chars, source, (size_t)length * sizeof(WCHAR));
    chars[length] = 0;
    h->flags = 0;
    h->length = (uint32_t)length;
    h->buffer = chars;
    *string = h;
    return S_OK;
}

HRESULT WindowsCreateStringReference(const WCHAR* source, int32_t length, hstring* header, hstring** string)
{
    if (string == NULL || header == NULL || length < 0 || (source == NULL && length != 0))
        return E_INVALIDARG;
    *string = NULL;
    if (length == 0)
        return S_OK;
    header->flags = HSTRING_REFERENCE;
    header->length = (uint32_t)length;
    header->buffer = source;
    *string = header;
    return S_OK;
}

HRESULT WindowsDeleteString(hstring* string)
{
    if (string != NULL && !(string->flags & HSTRING_REFERENCE))
        free(string);
    return S_OK;
}

const WCHAR* WindowsGetStringRawBuffer(hstring* string, uint32_t* length)
{
    static const WCHAR empty[1] = { 0 };
    if (length != NULL)
        *length = string != NULL ? string->length : 0;
    return string != NULL ? string->buffer : empty;
}

static int context;

HRESULT CoGetContextToken(uintptr_t* token)
{
    *token = (uintptr_t)&context;
    return S_OK;
}

HRESULT CoGetObjectContext(const void* iid, void** object)
{
    *object = NULL;
    return E_NOTIMPL;
}

HRESULT CoIncrementMTAUsage(void** cookie)
{
    *cookie = &context;
    return S_OK;
}

HRESULT CoDecrementMTAUsage(void* cookie)
{
    return S_OK;
}

HRESULT CoCreateFreeThreadedMarshaler(void* outer, void** marshaler)
{
    *marshaler = NULL;
    return E_NOTIMPL;
}

HRESULT RoGetAgileReference(uint32_t options, const void* iid, void* object, void** reference)
{
    *reference = NULL;
    return E_NOTIMPL;
}

HRESULT RoGetActivationFactory(void* runtimeClassId, const void* iid, void** factory)
{
    *factory = NULL;
    return REGDB_E_CLASSNOTREG;
}

HRESULT CoCreateInstance(const void* clsid, void* outer, uint32_t context, const void* iid, void** object)
{
    *object = NULL;
    return REGDB_E_CLASSNOTREG;
}

HRESULT SetErrorInfo(uint32_t reserved, void* info)
{
    return S_OK;
}
