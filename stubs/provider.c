/*
 * Stand-in for a certificate provider library of Windows (a CSP or KSP), built once per provider
 * name. RegisterCertificate records each certificate it is handed as <id hex>.der in a folder of
 * its own, PROVIDER, under the folder that CERT_REGISTER_DIR names.
 */
#include <stdio.h>
#include <stdlib.h>
#include <sys/stat.h>

void RegisterCertificate(const unsigned char *id, int idLen, const unsigned char *cert, int certLen)
{
    const char *dir = getenv("CERT_REGISTER_DIR");
    char path[4096];
    if (!dir) return;
    int n = snprintf(path, sizeof path, "%s/%s", dir, PROVIDER);
    mkdir(dir, 0755);
    mkdir(path, 0755);
    n += snprintf(path + n, sizeof path - n, "/");
    for (int i = 0; i < idLen && n < (int)sizeof path - 8; i++) n += snprintf(path + n, sizeof path - n, "%02X", id[i]);
    snprintf(path + n, sizeof path - n, ".der");
    FILE *f = fopen(path, "wb");
    if (!f) return;
    fwrite(cert, 1, certLen, f);
    fclose(f);
}
