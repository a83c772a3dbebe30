/*
 * Stand-in for the two calls of Windows' kernel32 that the program uses to read and write its
 * INI files (core\settings.ini, games\<tag>.uvgame): GetPrivateProfileString and
 * WritePrivateProfileString. Built into libkernel32.so beside MediaManager.exe where the OS is not
 * Windows; Mono's DllImport("kernel32") finds it there. Strings arrive as UTF-8, and the
 * backslashes of a path are read as '/'.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

static char *unix_path(const char *path)
{
    char *p, *copy = strdup(path);
    for (p = copy; *p; p++)
        if (*p == '\\')
            *p = '/';
    return copy;
}

static char *trim(char *s)
{
    char *end;
    while (*s == ' ' || *s == '\t')
        s++;
    end = s + strlen(s);
    while (end > s && isspace((unsigned char)end[-1]))
        *--end = '\0';
    return s;
}

/* Reads the whole file into memory; NULL where there is no file. */
static char *read_file(const char *path)
{
    FILE *f = fopen(path, "rb");
    char *text;
    long size;
    if (!f)
        return NULL;
    fseek(f, 0, SEEK_END);
    size = ftell(f);
    fseek(f, 0, SEEK_SET);
    text = malloc(size + 1);
    size = (long)fread(text, 1, size, f);
    text[size] = '\0';
    fclose(f);
    return text;
}

/* If line is "[name]", answers whether name is section (case does not count). */
static int is_section(char *line, const char *section, int *is_header)
{
    char *s = trim(line), *close;
    *is_header = 0;
    if (*s != '[' || !(close = strchr(s, ']')))
        return 0;
    *is_header = 1;
    *close = '\0';
    return strcasecmp(trim(s + 1), section) == 0;
}

/* If line is "key=value" for key, answers the value. */
static char *key_value(char *line, const char *key)
{
    char *eq = strchr(line, '=');
    if (!eq)
        return NULL;
    *eq = '\0';
    if (strcasecmp(trim(line), key) != 0)
        return NULL;
    return trim(eq + 1);
}

int GetPrivateProfileString(const char *section, const char *key, const char *def,
                            char *buffer, int size, const char *file)
{
    char *path = unix_path(file), *text = read_file(path), *line, *next, *value = NULL;
    int in_section = 0, header, matches, n;
    size_t len;

    for (line = text; line && !value; line = next) {
        next = strchr(line, '\n');
        if (next)
            *next++ = '\0';
        matches = is_section(line, section, &header);
        if (header)
            in_section = matches;
        else if (in_section)
            value = key_value(line, key);
    }
    if (!value)
        value = (char *)(def ? def : "");
    len = strlen(value);
    /* A value written in matching quotes is answered without them. */
    if (len >= 2 && (value[0] == '"' || value[0] == '\'') && value[len - 1] == value[0]) {
        value++;
        len -= 2;
    }
    n = size <= 0 ? 0 : (int)(len < (size_t)size - 1 ? len : (size_t)size - 1);
    if (size > 0) {
        memcpy(buffer, value, n);
        buffer[n] = '\0';
    }
    free(text);
    free(path);
    return n;
}

int WritePrivateProfileString(const char *section, const char *key, const char *value,
                              const char *file)
{
    char *path = unix_path(file), *text = read_file(path), *line, *next, *copy;
    int in_section = 0, found_section = 0, written = 0, header, matches, is_key;
    FILE *out;
    /* The new file is the old one line by line, with the key's line replaced, or the key added
       at the end of its section, or the section added at the end of the file. */
    size_t cap = (text ? strlen(text) : 0) + strlen(section) + strlen(key) + strlen(value) + 16;
    char *result = malloc(cap), *end = result;
    *result = '\0';

    for (line = text; line && *line; line = next) {
        next = strchr(line, '\n');
        if (next)
            *next++ = '\0';
        else
            next = line + strlen(line);
        copy = strdup(line);
        matches = is_section(copy, section, &header);
        if (header) {
            if (in_section && !written) {
                end += sprintf(end, "%s=%s\r\n", key, value);
                written = 1;
            }
            in_section = matches;
            found_section |= matches;
        }
        is_key = !header && in_section && !written && key_value(strcpy(copy, line), key);
        free(copy);
        if (is_key) {
            end += sprintf(end, "%s=%s\r\n", key, value);
            written = 1;
        } else {
            end += sprintf(end, "%s\n", line);
        }
    }
    if (!written && !found_section)
        end += sprintf(end, "[%s]\r\n", section);
    if (!written)
        end += sprintf(end, "%s=%s\r\n", key, value);
    out = fopen(path, "wb");
    if (out) {
        fputs(result, out);
        fclose(out);
    }
    free(result);
    free(text);
    free(path);
    return out != NULL;
}
