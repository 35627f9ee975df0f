/*
 * STAND-IN for CYcsDecrypt.dll, the chat engine's native library (not available here): the three
 * calls the control panel's chat tab makes through [DllImport("CYcsDecrypt.dll")]. Built by
 * iscp.csproj (gcc) as libCYcsDecrypt.so beside iscp.exe, where Mono looks for it.
 *
 * Stored log file (this stand-in's own format): the 6 bytes "CYCS1\n", then the log's text in
 * UTF-16LE (no byte-order mark) with every byte XOR 0x5A.
 * decryptLog(name, path) writes <path>.tmp: a UTF-16LE byte-order mark and the text.
 * encodeName(name) gives the file-system name of a user or log name: ASCII letters, digits, '-'
 * and '_' stay, every other byte of its UTF-8 form becomes '~' and two upper-case hex digits;
 * decodeName reverses it. The second argument (a result buffer in the original) is not used.
 * Paths arrive with Windows backslashes, which become '/'. Returned strings are malloc'ed: the
 * runtime frees them.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <ctype.h>

static char *unixPath(const char *path, const char *suffix)
{
    char *p = malloc(strlen(path) + strlen(suffix) + 1), *c;
    strcat(strcpy(p, path), suffix);
    for (c = p; *c; c++)
        if (*c == '\\')
            *c = '/';
    return p;
}

void decryptLog(const char *szLogName, const char *szLogPath)
{
    char *src = unixPath(szLogPath, ""), *dst = unixPath(szLogPath, ".tmp");
    FILE *in = fopen(src, "rb"), *out;
    char head[6];
    int c;
    if (in && fread(head, 1, 6, in) == 6 && memcmp(head, "CYCS1\n", 6) == 0 && (out = fopen(dst, "wb")))
    {
        fputc(0xFF, out);
        fputc(0xFE, out);
        while ((c = fgetc(in)) != EOF)
            fputc(c ^ 0x5A, out);
        fclose(out);
    }
    if (in)
        fclose(in);
    free(src);
    free(dst);
}

char *encodeName(const char *logname, const char *szRes)
{
    char *res = malloc(strlen(logname) * 3 + 1), *r = res;
    const unsigned char *s;
    for (s = (const unsigned char *)logname; *s; s++)
    {
        if ((*s >= 'a' && *s <= 'z') || (*s >= 'A' && *s <= 'Z') || (*s >= '0' && *s <= '9') || *s == '-' || *s == '_')
            *r++ = *s;
        else
            r += sprintf(r, "~%02X", *s);
    }
    *r = 0;
    return res;
}

char *decodeName(const char *logname, const char *szRes)
{
    char *res = malloc(strlen(logname) + 1), *r = res;
    unsigned int byte;
    const char *s;
    for (s = logname; *s; s++)
    {
        if (*s == '~' && isxdigit((unsigned char)s[1]) && isxdigit((unsigned char)s[2]) && sscanf(s + 1, "%2X", &byte) == 1)
        {
            *r++ = (char)byte;
            s += 2;
        }
        else
            *r++ = *s;
    }
    *r = 0;
    return res;
}
