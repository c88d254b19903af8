/* Stand-in for kernel32's profile functions GetPrivateProfileString and WritePrivateProfileString,
   which Linux lacks: reads and writes a key of a section of an INI file. Mono passes the strings
   as UTF-8; a backslash in the path is taken as '/'. */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

static char *unix_path(const char *path)
{
    char *copy = strdup(path), *c;
    for (c = copy; *c; c++)
        if (*c == '\\') *c = '/';
    return copy;
}

static char *read_file(const char *path)
{
    char *text;
    long n = 0;
    FILE *f = fopen(path, "rb");
    if (f) { fseek(f, 0, SEEK_END); n = ftell(f); rewind(f); }
    text = malloc(n + 1);
    if (f) { n = fread(text, 1, n, f); fclose(f); }
    text[n] = 0;
    return text;
}

/* Whether text[from..to) is the word, leaving out blanks around it and ignoring case. */
static int same(const char *from, const char *to, const char *word)
{
    while (from < to && isspace((unsigned char)*from)) from++;
    while (to > from && isspace((unsigned char)to[-1])) to--;
    return (size_t)(to - from) == strlen(word) && strncasecmp(from, word, to - from) == 0;
}

/* Finds the key's line (returns 2), else the section (returns 1, *end: where a new key goes),
   else returns 0. */
static int find(const char *text, const char *section, const char *key, const char **start, const char **end)
{
    int in_section = 0, found = 0;
    const char *line = text, *stop, *eq;
    for (; *line; line = *stop ? stop + 1 : stop) {
        stop = strchr(line, '\n');
        if (!stop) stop = line + strlen(line);
        const char *last = stop, *first = line;
        while (last > line && isspace((unsigned char)last[-1])) last--;
        while (first < last && isspace((unsigned char)*first)) first++;
        if (first == last) continue;
        if (*first == '[') {
            in_section = last[-1] == ']' && same(first + 1, last - 1, section);
            found |= in_section;
        } else if (in_section) {
            *end = *stop ? stop + 1 : stop;
            eq = memchr(first, '=', last - first);
            if (eq && same(first, eq, key)) { *start = line; *end = last; return 2; }
            continue;
        }
        if (in_section) *end = *stop ? stop + 1 : stop;
    }
    return found;
}

int GetPrivateProfileString(const char *section, const char *key, const char *defaultValue, char *value, int size, const char *filePath)
{
    char *path = unix_path(filePath), *text = read_file(path);
    const char *start = NULL, *end = NULL, *from = defaultValue ? defaultValue : "";
    size_t n = strlen(from);
    if (find(text, section, key, &start, &end) == 2) {
        from = memchr(start, '=', end - start) + 1;
        while (from < end && isspace((unsigned char)*from)) from++;
        n = end - from;
    }
    if (n > (size_t)size - 1) n = size - 1;
    memcpy(value, from, n);
    value[n] = 0;
    free(text);
    free(path);
    return (int)n;
}

long WritePrivateProfileString(const char *section, const char *key, const char *value, const char *filePath)
{
    char *path = unix_path(filePath), *text = read_file(path);
    const char *start = NULL, *end = NULL, *rest;
    int found = find(text, section, key, &start, &end);
    FILE *f = fopen(path, "wb");
    free(path);
    if (!f) { free(text); return 0; }
    if (found == 2) {
        fwrite(text, 1, start - text, f);
        rest = end;
    } else {
        const char *at = found ? end : text + strlen(text);
        fwrite(text, 1, at - text, f);
        if (at > text && at[-1] != '\n') fputs("\n", f);
        if (!found) fprintf(f, "[%s]\n", section);
        rest = at;
    }
    fprintf(f, "%s=%s", key, value);
    if (found != 2) fputs("\n", f);
    fputs(rest, f);
    fclose(f);
    free(text);
    return 1;
}
