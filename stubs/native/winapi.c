/*
 * Stand-in for the Windows API entry points the code P/Invokes, for Mono on Linux.
 * Not the Windows API: a small library built by the build (stubs/native/native.targets) into libwinapi.so,
 * which the dllmaps RenvaLin.dll.config and Utilities.dll.config put in place of kernel32, user32 and gdi32.
 *
 * kernel32: GetPrivateProfileString, WritePrivateProfileString and GetPrivateProfileInt read and write
 *   real ini files ([section] lines, key=value lines, section and key names without regard to case).
 *   Strings come as UTF-8 (Mono marshals CharSet Ansi/Auto strings so on Linux); a '\' in a file path is
 *   taken as '/', as Windows takes both.
 * user32/gdi32: there is no native window behind Mono's controls to ask or paint, so SendMessage,
 *   RedrawWindow, GetComboBoxInfo, SetWindowPos, CreateSolidBrush, DeleteObject, SetTextColor and SetBkMode
 *   do nothing and answer as a call that did nothing (0, FALSE, NULL); GetWindowDC answers a drawing surface
 *   that shows nothing (see there).
 */
#define _GNU_SOURCE
#include <ctype.h>
#include <dlfcn.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* ---- ini files ---- */

typedef struct {
    char **line;   /* lines without their line ends */
    int count;
    int crlf;      /* the file's lines end in "\r\n" (also the choice for a new file) */
} IniFile;

static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

static void add_line(IniFile *ini, int at, const char *text)
{
    ini->line = realloc(ini->line, (ini->count + 1) * sizeof(char *));
    memmove(ini->line + at + 1, ini->line + at, (ini->count - at) * sizeof(char *));
    ini->line[at] = strdup(text);
    ini->count++;
}

static void remove_lines(IniFile *ini, int at, int n)
{
    int i;
    for (i = at; i < at + n; i++)
        free(ini->line[i]);
    memmove(ini->line + at, ini->line + at + n, (ini->count - at - n) * sizeof(char *));
    ini->count -= n;
}

/* Reads the file; a missing file gives no lines. */
static void ini_load(IniFile *ini, const char *path)
{
    char *file = unix_path(path);
    FILE *f = fopen(file, "rb");
    char *buf = NULL;
    size_t cap = 0;
    ini->line = NULL;
    ini->count = 0;
    ini->crlf = 1;
    free(file);
    if (!f)
        return;
    while (getline(&buf, &cap, f) >= 0) {
        size_t n = strlen(buf);
        if (n > 0 && buf[n - 1] == '\n') {
            buf[--n] = 0;
            if (ini->count == 0)
                ini->crlf = n > 0 && buf[n - 1] == '\r';
            if (n > 0 && buf[n - 1] == '\r')
                buf[--n] = 0;
        }
        add_line(ini, ini->count, buf);
    }
    free(buf);
    fclose(f);
}

static int ini_save(IniFile *ini, const char *path)
{
    char *file = unix_path(path);
    FILE *f = fopen(file, "wb");
    int i;
    free(file);
    if (!f)
        return 0;
    for (i = 0; i < ini->count; i++)
        fprintf(f, "%s%s", ini->line[i], ini->crlf ? "\r\n" : "\n");
    return fclose(f) == 0;
}

static void ini_free(IniFile *ini)
{
    remove_lines(ini, 0, ini->count);
    free(ini->line);
}

/* Text without leading and trailing blanks, copied to out (size bytes). */
static void trimmed(const char *from, const char *to, char *out, size_t size)
{
    size_t n;
    while (from < to && isspace((unsigned char)*from))
        from++;
    while (to > from && isspace((unsigned char)to[-1]))
        to--;
    n = (size_t)(to - from) < size - 1 ? (size_t)(to - from) : size - 1;
    memcpy(out, from, n);
    out[n] = 0;
}

/* The section name when the line is "[name]", else NULL. */
static const char *section_of(const char *line, char *name, size_t size)
{
    const char *s = line, *e;
    while (isspace((unsigned char)*s))
        s++;
    if (*s != '[' || !(e = strchr(s, ']')))
        return NULL;
    trimmed(s + 1, e, name, size);
    return name;
}

/* Line index of the section header, or -1; *end is the index after its last line. */
static int find_section(IniFile *ini, const char *section, int *end)
{
    char name[1024];
    int i, start = -1;
    for (i = 0; i < ini->count; i++) {
        if (!section_of(ini->line[i], name, sizeof name))
            continue;
        if (start >= 0)
            break;
        if (strcasecmp(name, section) == 0)
            start = i;
    }
    *end = i;
    return start;
}

/* Line index of the key inside lines (start, end), or -1; *value points at the text after '='. */
static int find_key(IniFile *ini, int start, int end, const char *key, const char **value)
{
    char name[1024];
    int i;
    for (i = start + 1; i < end; i++) {
        const char *eq = strchr(ini->line[i], '=');
        if (!eq)
            continue;
        trimmed(ini->line[i], eq, name, sizeof name);
        if (strcasecmp(name, key) == 0) {
            *value = eq + 1;
            return i;
        }
    }
    return -1;
}

/* Copies the value of the key (or def when the file, section or key is missing) into ret (size chars);
   answers the number of chars copied, without the closing NUL. */
int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size,
                            const char *file)
{
    IniFile ini;
    const char *value = NULL;
    char *found = NULL;
    int start, end, n;
    if (!ret || size <= 0)
        return 0;
    ini_load(&ini, file);
    if (section && key && (start = find_section(&ini, section, &end)) >= 0 &&
        find_key(&ini, start, end, key, &value) >= 0) {
        size_t len = strlen(value) + 1;
        found = malloc(len);
        trimmed(value, value + strlen(value), found, len);
    }
    value = found ? found : (def ? def : "");
    n = (int)strlen(value);
    if (n > size - 1)
        n = size - 1;
    memcpy(ret, value, n);
    ret[n] = 0;
    free(found);
    ini_free(&ini);
    return n;
}

/* Sets key=value in the section, making the file and the section when missing; a NULL value removes the
   key, a NULL key removes the whole section. Answers nonzero when the file was written. */
int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file)
{
    IniFile ini;
    const char *old;
    char *text;
    int start, end, at, ok;
    if (!section)
        return 0;
    ini_load(&ini, file);
    start = find_section(&ini, section, &end);
    if (!key) {
        if (start >= 0)
            remove_lines(&ini, start, end - start);
    } else if (!value) {
        if (start >= 0 && (at = find_key(&ini, start, end, key, &old)) >= 0)
            remove_lines(&ini, at, 1);
    } else {
        text = malloc(strlen(key) + strlen(value) + 2);
        sprintf(text, "%s=%s", key, value);
        if (start < 0) {
            char *header = malloc(strlen(section) + 3);
            sprintf(header, "[%s]", section);
            add_line(&ini, ini.count, header);
            add_line(&ini, ini.count, text);
            free(header);
        } else if ((at = find_key(&ini, start, end, key, &old)) >= 0) {
            free(ini.line[at]);
            ini.line[at] = strdup(text);
        } else {
            /* after the section's last non-blank line */
            for (at = end; at - 1 > start && ini.line[at - 1][strspn(ini.line[at - 1], " \t")] == 0; at--)
                ;
            add_line(&ini, at, text);
        }
        free(text);
    }
    ok = ini_save(&ini, file);
    ini_free(&ini);
    return ok;
}

/* The key's value as a number (its leading digits; 0 when it has none), or def when it is missing or empty. */
int GetPrivateProfileInt(const char *section, const char *key, int def, const char *file)
{
    char buf[64];
    if (GetPrivateProfileString(section, key, "", buf, sizeof buf, file) == 0)
        return def;
    return (int)strtol(buf, NULL, 10);
}

/* ---- window calls: nothing to do without native windows ---- */

intptr_t SendMessage(void *hWnd, int msg, intptr_t wParam, intptr_t lParam) { return 0; }
int RedrawWindow(void *hWnd, void *lprcUpdate, void *hrgnUpdate, unsigned int flags) { return 0; }
int GetComboBoxInfo(void *hWnd, void *pcbi) { return 0; }
int SetWindowPos(void *hWnd, void *hWndInsertAfter, int x, int y, int cx, int cy, unsigned int flags) { return 0; }

/* Mono's Graphics.FromHdc takes an "HDC" to be a libgdiplus graphics and throws for NULL, so the window DC is
   a graphics that draws into nothing (a PostScript page written to /dev/null); the caller's Dispose frees it.
   GDI+ must be started already, as it is when a control paints. ReleaseDC leaves that graphics alone, since
   Graphics.FromHdc hands back that very object and disposing it already freed it; it answers 1, released. */
void *GetWindowDC(void *hWnd)
{
    static int (*context)(const char *, int, int, double, double, void **);
    void *lib, *graphics = NULL;
    if (!context && (lib = dlopen("libgdiplus.so.0", RTLD_LAZY)))
        context = (int (*)(const char *, int, int, double, double, void **))dlsym(lib, "GdipGetPostScriptGraphicsContext");
    if (context)
        context("/dev/null", 1, 1, 72, 72, &graphics);
    return graphics;
}
int ReleaseDC(void *hWnd, void *hDC) { return 1; }
void *CreateSolidBrush(int color) { return NULL; }
int DeleteObject(void *hObject) { return 0; }
int SetTextColor(void *hdc, int color) { return 0; }
int SetBkMode(void *hdc, int mode) { return 0; }
