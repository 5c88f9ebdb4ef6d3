/*
 * Stand-in for Windows' kernel32 INI functions GetPrivateProfileString and
 * WritePrivateProfileString, which SP assistant (LanFiles, IniFiles) calls through
 * [DllImport("kernel32")]. Built into libkernel32.so beside the exe, where Mono finds it.
 * It really reads and writes INI files: "[section]" lines and "key=value" lines, names
 * compared without case, the file, section or key created when absent. Paths are used as
 * the code wrote them.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

#define MAX_LINES 4096
#define MAX_LINE 4096

static char *trim(char *s)
{
    char *end;
    while (isspace((unsigned char)*s))
        s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1]))
        *--end = '\0';
    return s;
}

/* The first character of a line that is not white space, or '\0' for a blank line. */
static char first_char(const char *line)
{
    while (isspace((unsigned char)*line))
        line++;
    return *line;
}

/* Reads the file into lines[]; returns the count, or -1 when it cannot be opened. */
static int read_lines(const char *file, char **lines)
{
    char buf[MAX_LINE];
    int n = 0;
    FILE *f = fopen(file, "r");
    if (!f)
        return -1;
    while (n < MAX_LINES && fgets(buf, sizeof buf, f)) {
        buf[strcspn(buf, "\r\n")] = '\0';
        lines[n++] = strdup(buf);
    }
    fclose(f);
    return n;
}

/* Is line the header of section? */
static int is_section(const char *line, const char *section)
{
    char copy[MAX_LINE], *t;
    strncpy(copy, line, sizeof copy - 1);
    copy[sizeof copy - 1] = '\0';
    t = trim(copy);
    if (*t != '[' || t[strlen(t) - 1] != ']')
        return 0;
    t[strlen(t) - 1] = '\0';
    return strcasecmp(trim(t + 1), section) == 0;
}

/* If line is "key=value" for key, returns the value (trimmed) in value. */
static int is_key(const char *line, const char *key, char *value)
{
    char copy[MAX_LINE], *eq;
    strncpy(copy, line, sizeof copy - 1);
    copy[sizeof copy - 1] = '\0';
    eq = strchr(copy, '=');
    if (!eq || trim(copy)[0] == '[')
        return 0;
    *eq = '\0';
    if (strcasecmp(trim(copy), key) != 0)
        return 0;
    if (value)
        strcpy(value, trim(eq + 1));
    return 1;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *ret, int size, const char *file)
{
    char *lines[MAX_LINES], value[MAX_LINE];
    const char *found = def ? def : "";
    int n = read_lines(file, lines), i, in_section = 0, len;
    for (i = 0; i < n; i++) {
        if (is_section(lines[i], section))
            in_section = 1;
        else if (first_char(lines[i]) == '[')
            in_section = 0;
        else if (in_section && found != value && is_key(lines[i], key, value))
            found = value;
    }
    if (size <= 0)
        len = 0;
    else {
        len = (int)strlen(found);
        if (len > size - 1)
            len = size - 1;
        memmove(ret, found, len);
        ret[len] = '\0';
    }
    for (i = 0; i < n; i++)
        free(lines[i]);
    return len;
}

long WritePrivateProfileString(const char *section, const char *key, const char *val,
                               const char *file)
{
    char *lines[MAX_LINES], entry[MAX_LINE];
    int n = read_lines(file, lines), i, start = -1, end = -1, at = -1;
    FILE *f;
    if (n < 0)
        n = 0;
    for (i = 0; i < n; i++) {
        if (is_section(lines[i], section)) {
            start = i;
            end = n;
        } else if (start >= 0 && end == n && first_char(lines[i]) == '[') {
            end = i;
        }
    }
    if (start >= 0) {
        for (i = start + 1; i < end; i++)
            if (is_key(lines[i], key, NULL))
                at = i;
        /* a new key goes after the section's last non-blank line */
        while (end > start + 1 && first_char(lines[end - 1]) == '\0')
            end--;
    }
    snprintf(entry, sizeof entry, "%s=%s", key, val ? val : "");
    f = fopen(file, "w");
    if (!f)
        return 0;
    for (i = 0; i < n; i++) {
        if (i == at) {
            if (val)
                fprintf(f, "%s\r\n", entry);
        } else {
            fprintf(f, "%s\r\n", lines[i]);
        }
        if (start >= 0 && at < 0 && val && i == end - 1)
            fprintf(f, "%s\r\n", entry);
        free(lines[i]);
    }
    if (start < 0 && val)
        fprintf(f, "[%s]\r\n%s\r\n", section, entry);
    fclose(f);
    return 1;
}
