/* Stand-in for Windows, the host of the user32, shell32, shlwapi and uxtheme functions the program declares: a plain
 * native library that answers as a desktop with no other windows would. Window properties are kept per
 * process; file icons are plain 16x16 pictures made with libgdiplus (which Mono's System.Drawing uses, so
 * its icon handles are libgdiplus bitmaps). Nothing a window manager does is done here. */
#include <dlfcn.h>
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

typedef intptr_t (*EnumWindowsProc)(void *hwnd, int lparam);

struct prop { void *hwnd; char *name; void *data; struct prop *next; };
static struct prop *props;

int SetProp(void *hwnd, const char *name, void *data)
{
	struct prop *p;
	for (p = props; p; p = p->next)
		if (p->hwnd == hwnd && strcmp(p->name, name) == 0) { p->data = data; return 1; }
	p = malloc(sizeof *p);
	p->hwnd = hwnd; p->name = strdup(name); p->data = data; p->next = props;
	props = p;
	return 1;
}

void *GetProp(void *hwnd, const char *name)
{
	struct prop *p;
	for (p = props; p; p = p->next)
		if (p->hwnd == hwnd && strcmp(p->name, name) == 0) return p->data;
	return 0;
}

void *RemoveProp(void *hwnd, const char *name)
{
	struct prop **q, *p;
	for (q = &props; (p = *q); q = &p->next)
		if (p->hwnd == hwnd && strcmp(p->name, name) == 0) {
			void *data = p->data;
			*q = p->next; free(p->name); free(p);
			return data;
		}
	return 0;
}

/* No other top-level or child windows are known. */
int EnumWindows(EnumWindowsProc proc, int lparam) { return 1; }
int EnumChildWindows(void *parent, EnumWindowsProc proc, int lparam) { return 1; }
void *FindWindow(const char *cls, const char *title) { return 0; }
void *FindWindowEx(void *parent, void *after, const char *cls, const char *title) { return 0; }

/* Messages to windows of other programs go nowhere. */
intptr_t SendMessage(void *hwnd, unsigned msg, intptr_t wparam, intptr_t lparam) { return 0; }

int GetClassName(void *hwnd, char *name, int max)
{
	const char *cls = "Form";
	size_t len = strlen(cls);
	if (max <= 0) return 0;
	if (len > (size_t)max - 1) len = (size_t)max - 1;
	memcpy(name, cls, len);
	name[len] = 0;
	return (int)len;
}

struct placement { int length, flags, showCmd, minX, minY, maxX, maxY, left, top, right, bottom; };

int GetWindowPlacement(void *hwnd, struct placement *p)
{
	int length = p->length;
	memset(p, 0, sizeof *p);
	p->length = length;
	p->showCmd = 1; /* SW_SHOWNORMAL */
	return 1;
}

int SetWindowPlacement(void *hwnd, const struct placement *p) { return 1; }
int ShowWindow(void *hwnd, int cmd) { return 1; }
int ShowWindowAsync(void *hwnd, int cmd) { return 1; }
int SetForegroundWindow(void *hwnd) { return 1; }
int IsIconic(void *hwnd) { return 0; }
int SetWindowPos(void *hwnd, int after, int x, int y, int cx, int cy, unsigned flags) { return 1; }

static void *gdiplus(const char *name)
{
	static void *lib;
	if (!lib) lib = dlopen("libgdiplus.so.0", RTLD_LAZY);
	if (!lib) lib = dlopen("libgdiplus.so", RTLD_LAZY);
	return lib ? dlsym(lib, name) : 0;
}

struct shfileinfo { void *hIcon; intptr_t iIcon; unsigned attributes; char displayName[260]; char typeName[80]; };

/* A plain page with a folded corner stands for the icon of every file type. */
intptr_t SHGetFileInfo(const char *path, unsigned attributes, struct shfileinfo *info, unsigned size, unsigned flags)
{
	int (*create)(int, int, int, int, void *, void **) = gdiplus("GdipCreateBitmapFromScan0");
	int (*setPixel)(void *, int, int, unsigned) = gdiplus("GdipBitmapSetPixel");
	int (*toIcon)(void *, void **) = gdiplus("GdipCreateHICONFromBitmap");
	void *bitmap = 0, *icon = 0;
	int x, y;
	memset(info, 0, sizeof *info);
	if (!create || create(16, 16, 0, 0x26200A /* 32 bpp ARGB */, 0, &bitmap) != 0) return 0;
	for (y = 0; y < 16; y++)
		for (x = 0; x < 16; x++) {
			unsigned color = 0;
			if (x >= 2 && x <= 13 && y >= 1 && y <= 14 && x - 9 <= y)
				color = (x == 2 || x == 13 || y == 1 || y == 14 || x - 9 == y) ? 0xFF404040u : 0xFFFFFFFFu;
			setPixel(bitmap, x, y, color);
		}
	toIcon(bitmap, &icon);
	info->hIcon = icon;
	return 1;
}

/* The icon stays with Mono's Icon made from it, which frees it. */
int DestroyIcon(void *icon) { return 1; }

/* Shortens a path to fit max - 1 characters, with "..." standing for what was left out of the middle. */
int PathCompactPathEx(char *out, const char *in, int max, int flags)
{
	size_t len = strlen(in), room;
	if (max <= 0) return 0;
	room = (size_t)max - 1;
	if (len <= room) { strcpy(out, in); return 1; }
	if (room < 3) { memcpy(out, "...", room); out[room] = 0; return 1; }
	memcpy(out, in, (room - 3) / 2);
	strcpy(out + (room - 3) / 2, "...");
	strcat(out, in + len - (room - 3 - (room - 3) / 2));
	return 1;
}

/* No visual style is drawn: the parent's background stays as the control painted it. S_OK. */
int DrawThemeParentBackground(void *hwnd, void *hdc, void *rect) { return 0; }
