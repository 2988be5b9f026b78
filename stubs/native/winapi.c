/*
 * Stand-in for the Windows host's kernel32 and user32 calls that the program makes, for Mono on Linux
 * (Mono's dllmap in bn.dll.config and branch.exe.config points kernel32.dll and user32.dll here).
 * GetPrivateProfileString / WritePrivateProfileString read and write the INI file for real;
 * SendMessage (list-view header images) does nothing and returns 0.
 */
#include <ctype.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* Windows paths arrive with backslashes ("<dir>\config.ini"). */
static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++) if (*c == '\\') *c = '/';
    return p;
}

static char *read_all(const char *path)
{
    char *u = unix_path(path), *buf = NULL;
    FILE *f = fopen(u, "rb");
    free(u);
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    long n = ftell(f);
    fseek(f, 0, SEEK_SET);
    buf = malloc(n + 1);
    n = (long)fread(buf, 1, n, f);
    buf[n] = 0;
    fclose(f);
    return buf;
}

static char *trim(char *s)
{
    char *e;
    while (isspace((unsigned char)*s)) s++;
    e = s + strlen(s);
    while (e > s && isspace((unsigned char)e[-1])) *--e = 0;
    return s;
}

/* Is this line "[section]"? */
static int is_section(const char *line, const char *section)
{
    char tmp[1024], *t;
    snprintf(tmp, sizeof tmp, "%s", line);
    t = trim(tmp);
    if (*t != '[') return 0;
    t++;
    char *e = strchr(t, ']');
    if (!e) return 0;
    *e = 0;
    return section == NULL || strcasecmp(trim(t), section) == 0;
}

/* Is this line "key=..."? Then the value is put in *val. */
static int is_key(const char *line, const char *key, char *val, size_t vsize)
{
    char tmp[4096], *eq;
    snprintf(tmp, sizeof tmp, "%s", line);
    eq = strchr(tmp, '=');
    if (!eq || tmp[0] == ';') return 0;
    *eq = 0;
    if (strcasecmp(trim(tmp), key) != 0) return 0;
    if (val) snprintf(val, vsize, "%s", trim(eq + 1));
    return 1;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *ret, int size, const char *path)
{
    char *buf = read_all(path), *line, *save = NULL, val[4096];
    int in = 0, found = 0;
    if (buf && section && key)
        for (line = strtok_r(buf, "\r\n", &save); line; line = strtok_r(NULL, "\r\n", &save)) {
            if (is_section(line, NULL)) { in = is_section(line, section); continue; }
            if (in && is_key(line, key, val, sizeof val)) { found = 1; break; }
        }
    snprintf(ret, size, "%s", found ? val : (def ? def : ""));
    free(buf);
    return (int)strlen(ret);
}

int64_t WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
    char *buf = read_all(path), *line, *save = NULL, *u;
    size_t cap = (buf ? strlen(buf) : 0) + 4096 + (key ? strlen(key) : 0) + (value ? strlen(value) : 0);
    char *out = calloc(1, cap);
    int in = 0, done = 0, seen = 0;
    if (!section) { free(buf); free(out); return 0; }
    if (buf)
        for (line = strtok_r(buf, "\n", &save); line; line = strtok_r(NULL, "\n", &save)) {
            size_t l = strlen(line);
            if (l && line[l - 1] == '\r') line[l - 1] = 0;
            if (is_section(line, NULL)) {
                if (in && !done && key && value) { strcat(out, key); strcat(out, "="); strcat(out, value); strcat(out, "\n"); done = 1; }
                in = is_section(line, section);
                seen |= in;
                if (in && !key) continue;            /* key NULL deletes the section */
            } else if (in && !key) continue;
            else if (in && key && is_key(line, key, NULL, 0)) {
                if (value && !done) { strcat(out, key); strcat(out, "="); strcat(out, value); strcat(out, "\n"); }
                done = 1;                             /* value NULL deletes the key */
                continue;
            }
            strcat(out, line);
            strcat(out, "\n");
        }
    if (!done && key && value) {
        if (!seen) { strcat(out, "["); strcat(out, section); strcat(out, "]\n"); }
        if (!seen || in) { strcat(out, key); strcat(out, "="); strcat(out, value); strcat(out, "\n"); }
    }
    u = unix_path(path);
    FILE *f = fopen(u, "wb");
    free(u);
    if (f) { fputs(out, f); fclose(f); }
    free(buf);
    free(out);
    return f != NULL;
}

intptr_t SendMessage(intptr_t hwnd, unsigned msg, uintptr_t wparam, uintptr_t lparam) { return 0; }
