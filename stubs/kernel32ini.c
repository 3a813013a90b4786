/*
 * Stand-in for the INI calls of Windows' KERNEL32.DLL that TorvaTix.INILibrary P/Invokes:
 * GetPrivateProfileString, GetPrivateProfileInt and WritePrivateProfileString. The build compiles
 * it to libkernel32ini.so beside TorvaTix.dll, and TorvaTix.dll.config maps KERNEL32.DLL to it off
 * Windows. It works on the file named by the last argument: [section] lines and key=value lines,
 * names compared without case. Strings arrive as UTF-8.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define LINE_SIZE 4096

static char *trim(char *text)
{
    char *end;
    while (isspace((unsigned char)*text)) text++;
    end = text + strlen(text);
    while (end > text && isspace((unsigned char)end[-1])) *--end = '\0';
    return text;
}

/* Sets *section to the name when line is a [section] line, *key and *value when it is key=value. */
static void parse_line(char *line, char **section, char **key, char **value)
{
    char *text = trim(line), *mark;
    *section = *key = *value = NULL;
    if (*text == '[' && (mark = strchr(text, ']')) != NULL) {
        *mark = '\0';
        *section = trim(text + 1);
    } else if ((mark = strchr(text, '=')) != NULL) {
        *mark = '\0';
        *key = trim(text);
        *value = trim(mark + 1);
    }
}

/* Copies the value of key in section into value (size bytes); returns 1 when it is found. */
static int find_value(const char *section, const char *key, char *value, size_t size, const char *path)
{
    char line[LINE_SIZE], *name, *found_key, *found_value;
    int in_section = 0, found = 0;
    FILE *fp = fopen(path, "r");
    if (fp == NULL) return 0;
    while (!found && fgets(line, sizeof line, fp) != NULL) {
        parse_line(line, &name, &found_key, &found_value);
        if (name != NULL) {
            in_section = strcasecmp(name, section) == 0;
        } else if (in_section && found_key != NULL && strcasecmp(found_key, key) == 0) {
            snprintf(value, size, "%s", found_value);
            found = 1;
        }
    }
    fclose(fp);
    return found;
}

int GetPrivateProfileString(const char *section, const char *key, const char *def, char *buf, int size, const char *path)
{
    char value[LINE_SIZE];
    if (size <= 0) return 0;
    if (!find_value(section, key, value, sizeof value, path)) snprintf(value, sizeof value, "%s", def != NULL ? def : "");
    snprintf(buf, (size_t)size, "%s", value);
    return (int)strlen(buf);
}

int GetPrivateProfileInt(const char *section, const char *key, int def, const char *path)
{
    char value[LINE_SIZE];
    if (!find_value(section, key, value, sizeof value, path)) return def;
    return atoi(value);
}

/* Replaces the key's line in place, or adds it at the end of its section, or adds the section at
 * the end of the file; every other line is kept. */
int WritePrivateProfileString(const char *section, const char *key, const char *value, const char *path)
{
    char line[LINE_SIZE], copy[LINE_SIZE], *name, *found_key, *found_value;
    char **lines = NULL;
    size_t count = 0, i;
    long section_end = -1, key_line = -1;
    int in_section = 0;
    FILE *fp = fopen(path, "r");

    if (fp != NULL) {
        while (fgets(line, sizeof line, fp) != NULL) {
            lines = realloc(lines, (count + 1) * sizeof *lines);
            lines[count++] = strdup(line);
        }
        fclose(fp);
    }
    for (i = 0; i < count; i++) {
        snprintf(copy, sizeof copy, "%s", lines[i]);
        parse_line(copy, &name, &found_key, &found_value);
        if (name != NULL) {
            in_section = strcasecmp(name, section) == 0;
            if (in_section) section_end = (long)i + 1;
        } else if (in_section && found_key != NULL) {
            section_end = (long)i + 1;
            if (strcasecmp(found_key, key) == 0) key_line = (long)i;
        }
    }

    fp = fopen(path, "w");
    if (fp == NULL) return 0;
    for (i = 0; i < count; i++) {
        if ((long)i == key_line) {
            fprintf(fp, "%s=%s\n", key, value);
        } else {
            fputs(lines[i], fp);
            if (lines[i][strlen(lines[i]) - 1] != '\n') fputc('\n', fp);
        }
        if (key_line < 0 && (long)i + 1 == section_end) fprintf(fp, "%s=%s\n", key, value);
        free(lines[i]);
    }
    free(lines);
    if (section_end < 0) fprintf(fp, "[%s]\n%s=%s\n", section, key, value);
    fclose(fp);
    return 1;
}
