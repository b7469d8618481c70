/*
 * Stand-in for the two kernel32.dll calls that src/ZXSpriteDesigner.cs makes through DllImport to
 * keep its settings file, which Mono does not have: GetPrivateProfileString and
 * WritePrivateProfileString, working on a plain ini file. The project builds it with gcc into
 * libkernel32.so beside the program, and src/App.config maps kernel32.dll to that library.
 * Section and key names match without regard to case, as in Windows ini files. A backslash in a
 * path is a folder separator.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <ctype.h>

/* Where a key stands in the text of an ini file; each offset is -1 when it is not there. */
struct location
{
    long section_end;   /* just past the section's last line */
    long line_start;    /* the key's line */
    long line_end;      /* just past the key's line */
    long value_start;
    long value_length;
};

static char *unix_path(const char *path)
{
    char *copy = strdup(path);
    for (char *c = copy; *c; c++)
    {
        if (*c == '\\')
        {
            *c = '/';
        }
    }
    return copy;
}

/* The whole file as a string, or an empty one when it can't be read. */
static char *read_file(const char *path)
{
    char *name = unix_path(path);
    FILE *file = fopen(name, "rb");
    free(name);
    long size = 0;
    char *text;
    if (file != NULL && fseek(file, 0, SEEK_END) == 0)
    {
        size = ftell(file);
        rewind(file);
    }
    text = calloc(size + 1, 1);
    if (file != NULL)
    {
        size = fread(text, 1, size, file);
        text[size] = '\0';
        fclose(file);
    }
    return text;
}

static int same_name(const char *text, long length, const char *name)
{
    return length == (long)strlen(name) && strncasecmp(text, name, length) == 0;
}

static void trim(const char *text, long *start, long *end)
{
    while (*start < *end && isspace((unsigned char)text[*start]))
    {
        (*start)++;
    }
    while (*end > *start && isspace((unsigned char)text[*end - 1]))
    {
        (*end)--;
    }
}

static struct location find_key(const char *text, const char *section, const char *key)
{
    struct location found = { -1, -1, -1, -1, 0 };
    int in_section = 0;
    long start = 0;
    while (text[start] != '\0')
    {
        long next = start;
        while (text[next] != '\0' && text[next] != '\n')
        {
            next++;
        }
        long end = next;
        if (text[next] == '\n')
        {
            next++;
        }
        long first = start;
        trim(text, &first, &end);
        if (first < end && text[first] == '[')
        {
            const char *close = memchr(text + first, ']', end - first);
            in_section = close != NULL && same_name(text + first + 1, close - text - first - 1, section);
        }
        else if (in_section && found.line_start < 0 && memchr(text + first, '=', end - first) != NULL)
        {
            long name_end = (const char *)memchr(text + first, '=', end - first) - text;
            long value_start = name_end + 1;
            trim(text, &first, &name_end);
            if (same_name(text + first, name_end - first, key))
            {
                trim(text, &value_start, &end);
                found.line_start = start;
                found.line_end = next;
                found.value_start = value_start;
                found.value_length = end - value_start;
            }
        }
        if (in_section)
        {
            found.section_end = next;
        }
        start = next;
    }
    return found;
}

int GetPrivateProfileString(const char *section, const char *key, const char *default_value,
                            char *returned, int size, const char *file_name)
{
    char *text = read_file(file_name);
    struct location found = find_key(text, section, key);
    const char *value = found.line_start < 0 ? default_value : text + found.value_start;
    long length = found.line_start < 0 ? (long)strlen(default_value) : found.value_length;
    if (length > size - 1)
    {
        length = size - 1;
    }
    memcpy(returned, value, length);
    returned[length] = '\0';
    free(text);
    return (int)length;
}

int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *file_name)
{
    char *text = read_file(file_name);
    struct location found = find_key(text, section, key);
    long length = strlen(text);
    /* The text before the new line and the text after it: the key's old line is left out, and a
       new key goes at the end of its section. */
    long before = found.line_start >= 0 ? found.line_start : found.section_end >= 0 ? found.section_end : length;
    long after = found.line_start >= 0 ? found.line_end : before;
    char *name = unix_path(file_name);
    FILE *file = fopen(name, "wb");
    free(name);
    if (file == NULL)
    {
        free(text);
        return 0;
    }
    fwrite(text, 1, before, file);
    if (before > 0 && text[before - 1] != '\n')
    {
        fputs("\n", file);
    }
    if (found.section_end < 0)
    {
        fprintf(file, "[%s]\n", section);
    }
    fprintf(file, "%s=%s\n", key, value);
    fwrite(text + after, 1, length - after, file);
    free(text);
    return fclose(file) == 0;
}
