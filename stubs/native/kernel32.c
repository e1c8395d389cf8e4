/* Stand-in for the Windows library kernel32.dll, built as libkernel32.so, where Mono looks for
 * [DllImport("kernel32")] beside the program. It has the one function the code calls,
 * GetPrivateProfileStringW (SyneMexCommon's IniFileReader), with the Windows contract the code
 * relies on: the file is read as a Unicode INI file (UTF-16LE with a BOM; a file without the BOM
 * is read one byte per character), section and key are matched case-insensitively, the default
 * (trailing blanks dropped) is returned when the file, section or key is missing, at most
 * size-1 characters are copied plus the terminator and the count copied is returned. The path
 * is resolved as Windows does: backslashes are separators and trailing dots of a segment are
 * dropped ("bin..\resources" is "bin/resources"). Listing sections or keys (a null section or
 * key) is not served: the default is returned. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <stdint.h>
#include <wctype.h>
#include <locale.h>

typedef uint16_t WCHAR;

static size_t wlen(const WCHAR *s)
{
    size_t n = 0;
    while (s[n]) n++;
    return n;
}

static int is_blank(WCHAR c)
{
    return c == ' ' || c == '\t';
}

/* Compares a[0..n) with the whole of b, ignoring case as Windows does (full Unicode). */
static int same_name(const WCHAR *a, size_t n, const WCHAR *b)
{
    static locale_t loc;
    if (!loc) loc = newlocale(LC_CTYPE_MASK, "C.UTF-8", (locale_t)0);
    if (n != wlen(b)) return 0;
    for (size_t i = 0; i < n; i++)
        if (a[i] != b[i] && (!loc || towlower_l(a[i], loc) != towlower_l(b[i], loc))) return 0;
    return 1;
}

/* The UTF-8 form of a Windows path: backslashes become slashes and each segment other than
 * "." and ".." loses its trailing dots. */
static char *unix_path(const WCHAR *w)
{
    size_t n = wlen(w);
    char *p = malloc(n * 3 + 1), *o = p, *seg = p;
    for (size_t i = 0; i <= n; i++) {
        uint32_t c = w[i];
        if (c == '\\' || c == '/' || c == 0) {
            if (!(o - seg == 1 && seg[0] == '.') && !(o - seg == 2 && seg[0] == '.' && seg[1] == '.'))
                while (o > seg && o[-1] == '.') o--;
            if (c == 0) break;
            *o++ = '/';
            seg = o;
            continue;
        }
        if (c >= 0xD800 && c < 0xDC00 && w[i + 1] >= 0xDC00 && w[i + 1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (w[++i] - 0xDC00);
        if (c < 0x80) *o++ = c;
        else if (c < 0x800) { *o++ = 0xC0 | c >> 6; *o++ = 0x80 | (c & 0x3F); }
        else if (c < 0x10000) { *o++ = 0xE0 | c >> 12; *o++ = 0x80 | (c >> 6 & 0x3F); *o++ = 0x80 | (c & 0x3F); }
        else { *o++ = 0xF0 | c >> 18; *o++ = 0x80 | (c >> 12 & 0x3F); *o++ = 0x80 | (c >> 6 & 0x3F); *o++ = 0x80 | (c & 0x3F); }
    }
    *o = 0;
    return p;
}

/* The file's text as UTF-16 code units, or NULL when it cannot be read. */
static WCHAR *read_text(const WCHAR *file, size_t *len)
{
    char *path = unix_path(file);
    FILE *f = fopen(path, "rb");
    free(path);
    if (!f) return NULL;
    size_t cap = 4096, n = 0, got;
    unsigned char *b = malloc(cap);
    while ((got = fread(b + n, 1, cap - n, f)) > 0)
        if ((n += got) == cap) b = realloc(b, cap *= 2);
    fclose(f);
    WCHAR *t;
    if (n >= 2 && b[0] == 0xFF && b[1] == 0xFE) {
        *len = (n - 2) / 2;
        t = malloc((*len + 1) * sizeof(WCHAR));
        for (size_t i = 0; i < *len; i++) t[i] = b[2 + 2 * i] | b[3 + 2 * i] << 8;
    } else {
        *len = n;
        t = malloc((n + 1) * sizeof(WCHAR));
        for (size_t i = 0; i < n; i++) t[i] = b[i];
    }
    free(b);
    return t;
}

/* Finds the value of key in the first section named section; *val and *vlen are set. */
static int find_value(const WCHAR *t, size_t len, const WCHAR *section, const WCHAR *key,
                      const WCHAR **val, size_t *vlen)
{
    int in_section = 0;
    size_t i = 0;
    while (i < len) {
        size_t s = i, e;
        while (i < len && t[i] != '\r' && t[i] != '\n') i++;
        e = i;
        while (i < len && (t[i] == '\r' || t[i] == '\n')) i++;
        while (s < e && is_blank(t[s])) s++;
        if (s < e && t[s] == '[') {
            if (in_section) return 0;
            size_t a = s + 1, b = a;
            while (b < e && t[b] != ']') b++;
            while (a < b && is_blank(t[a])) a++;
            while (b > a && is_blank(t[b - 1])) b--;
            in_section = same_name(t + a, b - a, section);
            continue;
        }
        if (!in_section) continue;
        size_t q = s;
        while (q < e && t[q] != '=') q++;
        if (q == e) continue;
        size_t k = q;
        while (k > s && is_blank(t[k - 1])) k--;
        if (!same_name(t + s, k - s, key)) continue;
        q++;
        while (q < e && is_blank(t[q])) q++;
        while (e > q && is_blank(t[e - 1])) e--;
        if (e - q >= 2 && (t[q] == '"' || t[q] == '\'') && t[e - 1] == t[q]) { q++; e--; }
        *val = t + q;
        *vlen = e - q;
        return 1;
    }
    return 0;
}

uint32_t GetPrivateProfileStringW(const WCHAR *section, const WCHAR *key, const WCHAR *def,
                                  WCHAR *ret, uint32_t size, const WCHAR *file)
{
    static const WCHAR empty[1] = { 0 };
    const WCHAR *val = def ? def : empty;
    size_t vlen = wlen(val), len;
    while (vlen > 0 && val[vlen - 1] == ' ') vlen--;
    WCHAR *text = section && key && file ? read_text(file, &len) : NULL;
    if (text) find_value(text, len, section, key, &val, &vlen);
    if (size == 0) { free(text); return 0; }
    if (vlen > size - 1) vlen = size - 1;
    memcpy(ret, val, vlen * sizeof(WCHAR));
    ret[vlen] = 0;
    free(text);
    return (uint32_t)vlen;
}
