/*
 * Stand-in for Cryptui's certificate window, a Windows host dialog. Under Mono the certificate
 * handle is no CERT_CONTEXT, so no window is drawn: it returns as the window does when the user
 * closes it (FALSE, last error ERROR_CANCELLED).
 */
#include <stdint.h>

void SetLastError(int32_t e);

int32_t CryptUIDlgViewCertificateW(void *viewInfo, int32_t *propertiesChanged)
{
    (void)viewInfo;
    *propertiesChanged = 0;
    SetLastError(1223);
    return 0;
}
