/* Stand-in for COM's CoCreateInstance (ole32) and for the display control, which Linux lacks.
   The control is a renderer and is not rebuilt here: it draws nothing, and only keeps whether
   its display is open and checks each call's arguments against that.
   Build: gcc -shared -fPIC -o stubs/libole32.so stubs/ole32.c */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef int32_t HRESULT;
typedef int32_t BOOL;
typedef struct { uint32_t Data1; uint16_t Data2, Data3; uint8_t Data4[8]; } GUID;

#define S_OK ((HRESULT)0)
#define E_NOTIMPL ((HRESULT)0x80004001)
#define E_NOINTERFACE ((HRESULT)0x80004002)
#define REGDB_E_CLASSNOTREG ((HRESULT)0x80040154)

static const GUID CLSID_ZalvinorSIPUserAgentShowOCX = {0x727F3295, 0x89B5, 0x45B9, {0xB3, 0xC5, 0x5B, 0xF3, 0xCF, 0x1A, 0xA1, 0xDD}};
static const GUID IID_IUnknown = {0x00000000, 0x0000, 0x0000, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID IID_IDispatch = {0x00020400, 0x0000, 0x0000, {0xC0, 0, 0, 0, 0, 0, 0, 0x46}};
static const GUID IID__DZalvinorSIPUserAgentShowOCX = {0xE816DBA4, 0x08D9, 0x4FDE, {0xAF, 0x41, 0xAD, 0xF4, 0x49, 0xCC, 0x5B, 0xB7}};

typedef struct
{
	void **vtable;
	uint32_t references;
	BOOL open;
} Control;

static HRESULT QueryInterface(Control *control, const GUID *iid, void **result);

static uint32_t AddRef(Control *control)
{
	return ++control->references;
}

static uint32_t Release(Control *control)
{
	uint32_t references = --control->references;
	if (references == 0)
		free(control);
	return references;
}

/* IDispatch's four methods: nothing here calls them. */
static HRESULT NotImplemented()
{
	return E_NOTIMPL;
}

static BOOL DisplayFrameRGB(Control *control, uint64_t FrameData, int32_t FrameDataSize, int32_t FrameWidth, int32_t FrameHeight)
{
	return control->open && FrameData != 0 && (int64_t)FrameDataSize >= (int64_t)FrameWidth * FrameHeight * 3;
}

static BOOL DisplayOpen(Control *control)
{
	if (control->open)
		return 0;
	control->open = 1;
	return 1;
}

static BOOL DisplayClose(Control *control)
{
	if (!control->open)
		return 0;
	control->open = 0;
	return 1;
}

/* IUnknown's 3 slots, IDispatch's 4, then _DZalvinorSIPUserAgentShowOCX in its declared order. */
static void *ControlVtable[] = {
	QueryInterface, AddRef, Release,
	NotImplemented, NotImplemented, NotImplemented, NotImplemented,
	DisplayFrameRGB, DisplayOpen, DisplayClose,
};

static HRESULT QueryInterface(Control *control, const GUID *iid, void **result)
{
	if (memcmp(iid, &IID_IUnknown, sizeof(GUID)) != 0 && memcmp(iid, &IID_IDispatch, sizeof(GUID)) != 0
		&& memcmp(iid, &IID__DZalvinorSIPUserAgentShowOCX, sizeof(GUID)) != 0)
	{
		*result = NULL;
		return E_NOINTERFACE;
	}
	AddRef(control);
	*result = control;
	return S_OK;
}

HRESULT CoCreateInstance(const GUID *clsid, void *outer, uint32_t context, const GUID *iid, void **result)
{
	Control *control;
	HRESULT hr;
	*result = NULL;
	if (memcmp(clsid, &CLSID_ZalvinorSIPUserAgentShowOCX, sizeof(GUID)) != 0)
		return REGDB_E_CLASSNOTREG;
	control = calloc(1, sizeof(Control));
	control->vtable = ControlVtable;
	AddRef(control);
	hr = QueryInterface(control, iid, result);
	Release(control);
	return hr;
}
