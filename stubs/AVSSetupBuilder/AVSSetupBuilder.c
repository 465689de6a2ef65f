/*
 * Stands in for the native AVSSetupBuilder library (AVSSetupBuilder.dll) that
 * Renlaza.AVS.Business.Installers calls through P/Invoke (CPackage.Verify,
 * CSetupBuilder.Generate). Built as libAVSSetupBuilder.so beside the assembly.
 *
 * Package format of this stand-in (text header, then the installer body):
 *   line 1      AVSPKG
 *   key=value   one per line: type=<unsigned number>, version=<text> (both
 *               required); an installer written by Generate also carries
 *               host=, company=, port=, ssl=0|1
 *   empty line  ends the header; every byte after it is the installer body,
 *               copied unchanged by Generate.
 * Paths arrive as the caller wrote them; backslashes are turned into '/'.
 * Result codes: 0 ok, 2 input missing, 13 not a package, 29 output not
 * written, 122 version buffer too small.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define OK 0
#define ERROR_FILE_NOT_FOUND 2
#define ERROR_INVALID_DATA 13
#define ERROR_WRITE_FAULT 29
#define ERROR_INSUFFICIENT_BUFFER 122

static char *unix_path(const char *path)
{
    char *p = strdup(path), *c;
    for (c = p; *c; c++)
        if (*c == '\\') *c = '/';
    return p;
}

static FILE *open_path(const char *path, const char *mode)
{
    char *p = unix_path(path);
    FILE *f = fopen(p, mode);
    free(p);
    return f;
}

/* Reads the header of a package; header lines other than the stamp are kept in
   *kept for Generate. Returns OK or ERROR_INVALID_DATA; f is left at the body. */
static uint32_t read_header(FILE *f, uint32_t *type, char **version, char **kept)
{
    char *line = NULL;
    size_t cap = 0, keptLen = 0;
    ssize_t n;
    int hasType = 0;

    *version = NULL;
    *kept = calloc(1, 1);
    if ((n = getline(&line, &cap, f)) < 0 || strcmp(line, "AVSPKG\n") != 0) {
        free(line);
        return ERROR_INVALID_DATA;
    }
    while ((n = getline(&line, &cap, f)) > 0 && strcmp(line, "\n") != 0) {
        if (line[n - 1] == '\n') line[n - 1] = '\0';
        if (strncmp(line, "type=", 5) == 0) {
            char *end;
            *type = (uint32_t)strtoul(line + 5, &end, 10);
            hasType = end != line + 5 && *end == '\0';
        } else if (strncmp(line, "version=", 8) == 0) {
            free(*version);
            *version = strdup(line + 8);
        }
        if (strncmp(line, "host=", 5) && strncmp(line, "company=", 8) &&
            strncmp(line, "port=", 5) && strncmp(line, "ssl=", 4)) {
            *kept = realloc(*kept, keptLen + strlen(line) + 2);
            keptLen += sprintf(*kept + keptLen, "%s\n", line);
        }
    }
    free(line);
    return hasType && *version ? OK : ERROR_INVALID_DATA;
}

/* *versionSize holds on entry the room in version (the caller's capacity); when
   the version and its ending NUL do not fit, it gets the version's length and
   the caller retries with one more than that. */
uint32_t Verify(const char *in, uint32_t *type, char *version, uint32_t *versionSize)
{
    char *ver, *kept;
    uint32_t rc, len;
    FILE *f = open_path(in, "rb");

    if (!f) return ERROR_FILE_NOT_FOUND;
    rc = read_header(f, type, &ver, &kept);
    fclose(f);
    if (rc == OK) {
        len = (uint32_t)strlen(ver);
        if (*versionSize < len + 1) rc = ERROR_INSUFFICIENT_BUFFER;
        else memcpy(version, ver, len + 1);
        *versionSize = len;
    }
    free(ver);
    free(kept);
    return rc;
}

/* Writes out = the package in, stamped with host, company, port and SSL. */
uint32_t Generate(const char *in, const char *out, const char *host, const char *company,
                  uint16_t port, int32_t useSSL)
{
    char *ver, *kept, buf[8192];
    uint32_t type, rc;
    size_t n;
    FILE *f = open_path(in, "rb"), *o;

    if (!f) return ERROR_FILE_NOT_FOUND;
    rc = read_header(f, &type, &ver, &kept);
    if (rc == OK) {
        if ((o = open_path(out, "wb")) == NULL) {
            rc = ERROR_WRITE_FAULT;
        } else {
            fprintf(o, "AVSPKG\n%shost=%s\ncompany=%s\nport=%u\nssl=%d\n\n", kept,
                    host ? host : "", company ? company : "", (unsigned)port, useSSL ? 1 : 0);
            while ((n = fread(buf, 1, sizeof buf, f)) > 0) fwrite(buf, 1, n, o);
            if (fclose(o) != 0) rc = ERROR_WRITE_FAULT;
        }
    }
    fclose(f);
    free(ver);
    free(kept);
    return rc;
}
