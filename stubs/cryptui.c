/*
 * Stand-in for Cryptui's certificate window, a Windows host dialog. Under Mono the certificate
 * handle is no CERT_CONTEXT, so no window is drawn: it returns as the window does when the user
 * closes it (FALSE, last error ERROR_CANCELLED). Mono keeps errno as the last error of a call
 * imported with SetLastError.
 */
#include <errno.h>
#include <stdint.h>

int32_t CryptUIDlgViewCertificateW(void *viewInfo, int32_t *propertiesChanged)
{
    (void)viewInfo;
    *propertiesChanged = 0;
    errno = 1223;
    return 0;
}
