/* Stand-in for the few Windows Runtime platform functions that WinRT.Runtime calls (string,
 * COM, activation and error-info exports of Windows' system DLLs). No machine here has Windows;
 * the build compiles this file with the machine's cc and puts one copy beside the app under each
 * DLL name that WinRT.Runtime imports from, so its P/Invokes find it. Nothing is registered here:
 * activation always answers "class not registered", and WinRT.Runtime then asks the app's own
 * WinRT.ActivationFactory.ActivationHandler. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef uint16_t WCHAR; /* UTF-16, as on Windows; wchar_t is 4 bytes on Linux */

#define S_OK 0
#define E_INVALIDARG ((HRESULT)0x80070057)
#define E_OUTOFMEMORY ((HRESULT)0x8007000E)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)

/* What an HSTRING points at. A reference string lives in the caller's 24-byte HSTRING_HEADER
 * and borrows the caller's buffer; an owned string is allocated here with its characters. */
typedef struct {
    uint32_t owned;
    uint32_t length;
    const WCHAR *buffer;
    uint64_t reserved;
} string_header;

_Static_assert(sizeof(string_header) == 24, "HSTRING_HEADER is 24 bytes");

static const WCHAR empty[1] = {0};

HRESULT WindowsCreateString(const WCHAR *source, uint32_t length, string_header **string)
{
    if (string == NULL || (source == NULL && length != 0)) return E_INVALIDARG;
    *string = NULL;
    if (length == 0) return S_OK;
    string_header *header = malloc(sizeof(string_header) + (length + 1) * sizeof(WCHAR));
    if (header == NULL) return E_OUTOFMEMORY;
    WCHAR *chars = (WCHAR *)(header + 1);
    memcpy(chars, source, length * sizeof(WCHAR));
    chars[length] = 0;
    header->owned = 1;
    header->length = length;
    header->buffer = chars;
    header->reserved = 0;
    *string = header;
    return S_OK;
}

HRESULT WindowsCreateStringReference(const WCHAR *source, uint32_t length, string_header *header, string_header **string)
{
    if (string == NULL || header == NULL || (source == NULL && length != 0)) return E_INVALIDARG;
    *string = NULL;
    if (length == 0) return S_OK;
    header->owned = 0;
    header->length = length;
    header->buffer = source;
    header->reserved = 0;
    *string = header;
    return S_OK;
}

HRESULT WindowsDeleteString(string_header *string)
{
    if (string != NULL && string->owned) free(string);
    return S_OK;
}

const WCHAR *WindowsGetStringRawBuffer(const string_header *string, uint32_t *length)
{
    if (length != NULL) *length = string == NULL ? 0 : string->length;
    return string == NULL ? empty : string->buffer;
}

HRESULT CoIncrementMTAUsage(void **cookie)
{
    static int token;
    if (cookie != NULL) *cookie = &token;
    return S_OK;
}

HRESULT RoGetActivationFactory(const string_header *class_id, const void *iid, void **factory)
{
    (void)class_id; (void)iid;
    if (factory != NULL) *factory = NULL;
    return REGDB_E_CLASSNOTREG;
}

void *LoadLibraryExW(const WCHAR *file_name, void *file, uint32_t flags)
{
    (void)file_name; (void)file; (void)flags;
    return NULL;
}

HRESULT SetErrorInfo(uint32_t reserved, void *error_info)
{
    (void)reserved; (void)error_info;
    return S_OK;
}
