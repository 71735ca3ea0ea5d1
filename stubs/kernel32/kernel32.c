/*
 * Stand-in for the five private-profile (INI) functions of Windows' kernel32 that
 * SharedLib.ConfigFile imports; Mono has no kernel32. Built by SharedLib's build as
 * libkernel32.so and placed beside the program's assemblies, where Mono finds it.
 * It does the real work on the file: "[section]" and "key=value" lines, names matched
 * without regard to case, every other line kept as it is. Strings arrive from Mono as
 * UTF-8 bytes and are kept as they come.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

/* The whole file, NUL-terminated; "" when it cannot be read. */
static char *read_file(const char *path, size_t *length)
{
    FILE *f = fopen(path, "rb");
    size_t size = 0, used = 0;
    char *data = malloc(1);
    if (f) {
        size = 4096;
        data = realloc(data, size + 1);
        size_t n;
        while ((n = fread(data + used, 1, size - used, f)) > 0) {
            used += n;
            if (used == size) {
                size *= 2;
                data = realloc(data, size + 1);
            }
        }
        fclose(f);
    }
    data[used] = '\0';
    *length = used;
    return data;
}

/* One line of the file: [start, end) without its line break, trimmed to [text, text_end). */
typedef struct {
    const char *start, *end, *next;
    const char *text, *text_end;
} line_t;

static int next_line(const char **cursor, line_t *line)
{
    const char *p = *cursor;
    if (*p == '\0')
        return 0;
    line->start = p;
    while (*p && *p != '\n')
        p++;
    line->end = p;
    line->next = *p ? p + 1 : p;
    line->text = line->start;
    line->text_end = line->end;
    while (line->text < line->text_end && isspace((unsigned char)*line->text))
        line->text++;
    while (line->text_end > line->text && isspace((unsigned char)line->text_end[-1]))
        line->text_end--;
    *cursor = line->next;
    return 1;
}

static int same_name(const char *a, size_t a_length, const char *b)
{
    return a_length == strlen(b) && strncasecmp(a, b, a_length) == 0;
}

/* The section a "[name]" line opens, or 0 for any other line. */
static int section_name(const line_t *line, const char **name, size_t *length)
{
    if (line->text >= line->text_end || *line->text != '[')
        return 0;
    const char *close = memchr(line->text, ']', line->text_end - line->text);
    if (!close)
        return 0;
    *name = line->text + 1;
    *length = close - *name;
    while (*length && isspace((unsigned char)**name)) { (*name)++; (*length)--; }
    while (*length && isspace((unsigned char)(*name)[*length - 1])) (*length)--;
    return 1;
}

/* A "key=value" line: the trimmed key and value; 0 when the line has no '=' or is a comment. */
static int key_value(const line_t *line, const char **key, size_t *key_length,
                     const char **value, size_t *value_length)
{
    if (line->text >= line->text_end || *line->text == ';')
        return 0;
    const char *eq = memchr(line->text, '=', line->text_end - line->text);
    if (!eq)
        return 0;
    const char *key_end = eq;
    while (key_end > line->text && isspace((unsigned char)key_end[-1]))
        key_end--;
    *key = line->text;
    *key_length = key_end - line->text;
    *value = eq + 1;
    while (*value < line->text_end && isspace((unsigned char)**value))
        (*value)++;
    *value_length = line->text_end - *value;
    return 1;
}

/* Finds key in section: its line, and the last line of the section (for an append). */
static int find_key(const char *data, const char *section, const char *key, line_t *found,
                    int *section_found, const char **section_end)
{
    const char *cursor = data, *name, *k, *v;
    size_t length, k_length, v_length;
    int inside = 0;
    line_t line;
    *section_found = 0;
    while (next_line(&cursor, &line)) {
        if (section_name(&line, &name, &length)) {
            inside = same_name(name, length, section);
            if (inside) {
                *section_found = 1;
                *section_end = line.next;
            }
            continue;
        }
        if (!inside)
            continue;
        if (line.text < line.text_end)
            *section_end = line.next;
        if (key && key_value(&line, &k, &k_length, &v, &v_length) && same_name(k, k_length, key)) {
            *found = line;
            return 1;
        }
    }
    return 0;
}

/* Copies text into a buffer of size bytes, cut to fit; returns the bytes copied. */
static unsigned int copy_cut(char *buffer, unsigned int size, const char *text, size_t length)
{
    if (size == 0)
        return 0;
    if (length > size - 1)
        length = size - 1;
    memcpy(buffer, text, length);
    buffer[length] = '\0';
    return (unsigned int)length;
}

long GetPrivateProfileString(const char *section, const char *key, const char *def,
                             char *buffer, int size, const char *path)
{
    size_t file_length, k_length, v_length;
    const char *section_end, *k, *v;
    int section_found;
    line_t line;
    char *data = read_file(path, &file_length);
    unsigned int copied;
    if (find_key(data, section, key, &line, &section_found, &section_end)) {
        key_value(&line, &k, &k_length, &v, &v_length);
        copied = copy_cut(buffer, (unsigned int)size, v, v_length);
    } else {
        copied = copy_cut(buffer, (unsigned int)size, def, strlen(def));
    }
    free(data);
    return copied;
}

unsigned int GetPrivateProfileInt(const char *section, const char *key, unsigned int def,
                                  const char *path)
{
    size_t file_length, k_length, v_length;
    const char *section_end, *k, *v;
    int section_found, sign = 1;
    line_t line;
    char *data = read_file(path, &file_length);
    unsigned int number = def;
    if (find_key(data, section, key, &line, &section_found, &section_end)) {
        key_value(&line, &k, &k_length, &v, &v_length);
        const char *p = v, *end = v + v_length;
        if (p < end && *p == '-') {
            sign = -1;
            p++;
        }
        for (number = 0; p < end && isdigit((unsigned char)*p); p++)
            number = number * 10 + (unsigned int)(*p - '0');
        number *= (unsigned int)sign;
    }
    free(data);
    return number;
}

int WritePrivateProfileString(const char *section, const char *key, const char *value,
                              const char *path)
{
    size_t length;
    char *data = read_file(path, &length);
    const char *section_end = NULL;
    int section_found;
    line_t line;
    FILE *f = fopen(path, "wb");
    if (!f) {
        free(data);
        return 0;
    }
    if (find_key(data, section, key, &line, &section_found, &section_end)) {
        fwrite(data, 1, line.start - data, f);
        fprintf(f, "%s=%s", key, value);
        if (line.end > line.start && line.end[-1] == '\r')
            fputc('\r', f);
        fputs(line.end, f);
    } else if (section_found) {
        fwrite(data, 1, section_end - data, f);
        if (section_end > data && section_end[-1] != '\n')
            fputs("\r\n", f);
        fprintf(f, "%s=%s\r\n", key, value);
        fputs(section_end, f);
    } else {
        fputs(data, f);
        if (length > 0 && data[length - 1] != '\n')
            fputs("\r\n", f);
        fprintf(f, "[%s]\r\n%s=%s\r\n", section, key, value);
    }
    free(data);
    return fclose(f) == 0;
}

/* Appends one name to a list of NUL-separated names closed by an empty one. */
static void list_add(char *buffer, unsigned int size, unsigned int *used, const char *name,
                     size_t length)
{
    if (size < 2 || *used + 2 > size)
        return;
    *used += copy_cut(buffer + *used, size - 1 - *used, name, length) + 1;
    buffer[*used] = '\0';
}

unsigned int GetPrivateProfileSection(const char *section, char *buffer, unsigned int size,
                                      const char *path)
{
    size_t length, name_length;
    char *data = read_file(path, &length);
    const char *cursor = data, *name;
    unsigned int used = 0;
    int inside = 0;
    line_t line;
    if (size > 0)
        buffer[0] = '\0';
    while (next_line(&cursor, &line)) {
        if (section_name(&line, &name, &name_length))
            inside = same_name(name, name_length, section);
        else if (inside && line.text < line.text_end && *line.text != ';')
            list_add(buffer, size, &used, line.text, line.text_end - line.text);
    }
    free(data);
    return used;
}

unsigned int GetPrivateProfileSectionNames(char *buffer, unsigned int size, const char *path)
{
    size_t length, name_length;
    char *data = read_file(path, &length);
    const char *cursor = data, *name;
    unsigned int used = 0;
    line_t line;
    if (size > 0)
        buffer[0] = '\0';
    while (next_line(&cursor, &line))
        if (section_name(&line, &name, &name_length))
            list_add(buffer, size, &used, name, name_length);
    free(data);
    return used;
}
