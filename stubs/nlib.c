/*
 * Stand-in for proMinevelCardManagerNlib, the card reader's driver library. The reader and the
 * card are a device; this plain replacement lets the program's own code run without one.
 *
 * Readers are the files in the folder that NLIB_READERS names (file name = reader name). An empty
 * file is a reader with no card; otherwise the file holds the card as key=value lines, read at
 * each call and written back at each change (see README: type, atr, state, number, inr, secure,
 * common, and p.initialized, p.pin, p.pintries, p.puktries, p.puk, p.minpin, p.maxpin, p.rsamin,
 * p.rsamax, p.ec, p.key, p.cert for p = 1 secure, 2 common).
 */
#include <dirent.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <openssl/core_names.h>
#include <openssl/evp.h>
#include <openssl/pkcs12.h>
#include <openssl/provider.h>
#include <openssl/sha.h>
#include <openssl/x509.h>

#define SP_OK 0x000
#define SP_BAD_PARAMETER 0x200
#define SP_BAD_READER_NAME 0x201
#define SP_NO_CARD 0x202
#define SP_NOT_OPENED 0x206
#define SP_ALREADY_INITIALIZED 0x20B
#define SP_AUTHENTICATION_FAIL 0x20C
#define SP_NO_MORE_SPACE 0x212
#define SP_TOKEN_NOT_INITIALIZED 0x222
#define SP_CARD_ERROR 0x225
#define SP_MEMORY 0x226
#define SP_NOT_FOUND 0x227
#define SP_ALREADY_EXISTS 0x228
#define SP_PASSWORD_INVALID 0x229

#define MAX_ATTRIBUTE_LEN 128
#define MAX_CERTIFICATE_LEN 4096
#define MAX_PUBLIC_KEY_LEN 560
#define MAX_LINES 256
#define MAX_LINE 16384

#pragma pack(push, 1)
typedef struct { char name[128]; } PCSCReader;
typedef struct { int32_t state; int32_t cardType; uint8_t cardAtr[36]; int32_t cardAtrLen; } PCSCReaderState;
typedef struct { int32_t type; uint8_t iNr[8]; char nr[32]; int32_t secureVer; int32_t commonVer; } PCSCCard;
typedef struct { uint8_t id[MAX_ATTRIBUTE_LEN]; int32_t idLen; uint8_t value[MAX_CERTIFICATE_LEN]; int32_t valueLen; } PKCSCertificate;
typedef struct { int32_t type; int32_t param; uint8_t id[MAX_ATTRIBUTE_LEN]; int32_t idLen; uint8_t value[MAX_PUBLIC_KEY_LEN]; int32_t valueLen; } PKCSPublicKey;
typedef struct { int32_t initialized, pinStatus, pukStatus, maxPinLen, minPinLen, rsaMinKeyLen, rsaMaxKeyLen, ecSupported; } PKCSTokenInfo;
#pragma pack(pop)

/* The card file: its lines split into key and value, in file order. */
typedef struct { int n; char *key[MAX_LINES]; char *val[MAX_LINES]; char path[4096]; } Card;

static char lastError[256];
static char openReader[128];
static int openApp;

static int fail(int rv, const char *text)
{
    snprintf(lastError, sizeof lastError, "%s", text);
    return rv;
}

static void card_free(Card *c)
{
    for (int i = 0; i < c->n; i++) { free(c->key[i]); free(c->val[i]); }
    c->n = 0;
}

/* 1 loaded, 0 no such reader. */
static int card_load(const char *reader, Card *c)
{
    const char *dir = getenv("NLIB_READERS");
    c->n = 0;
    if (!dir || !reader || strchr(reader, '/')) return 0;
    snprintf(c->path, sizeof c->path, "%s/%s", dir, reader);
    FILE *f = fopen(c->path, "r");
    if (!f) return 0;
    static char line[MAX_LINE];
    while (c->n < MAX_LINES && fgets(line, sizeof line, f)) {
        line[strcspn(line, "\r\n")] = 0;
        char *eq = strchr(line, '=');
        if (!eq) continue;
        *eq = 0;
        c->key[c->n] = strdup(line);
        c->val[c->n] = strdup(eq + 1);
        c->n++;
    }
    fclose(f);
    return 1;
}

static void card_save(Card *c)
{
    FILE *f = fopen(c->path, "w");
    if (!f) return;
    for (int i = 0; i < c->n; i++) fprintf(f, "%s=%s\n", c->key[i], c->val[i]);
    fclose(f);
}

/* Key of profile app, e.g. pkey(1, "pin") is "1.pin". */
static const char *pkey(int app, const char *name)
{
    static char k[64];
    snprintf(k, sizeof k, "%d.%s", app, name);
    return k;
}

static const char *get(Card *c, const char *key)
{
    for (int i = 0; i < c->n; i++) if (!strcmp(c->key[i], key)) return c->val[i];
    return NULL;
}

static int get_int(Card *c, const char *key, int def)
{
    const char *v = get(c, key);
    return v ? atoi(v) : def;
}

static void add(Card *c, const char *key, const char *val)
{
    if (c->n == MAX_LINES) return;
    c->key[c->n] = strdup(key);
    c->val[c->n] = strdup(val);
    c->n++;
}

static void set(Card *c, const char *key, const char *val)
{
    for (int i = 0; i < c->n; i++)
        if (!strcmp(c->key[i], key)) { free(c->val[i]); c->val[i] = strdup(val); return; }
    add(c, key, val);
}

static void set_int(Card *c, const char *key, int v)
{
    char s[16];
    snprintf(s, sizeof s, "%d", v);
    set(c, key, s);
}

static void remove_line(Card *c, int i)
{
    free(c->key[i]); free(c->val[i]);
    memmove(&c->key[i], &c->key[i + 1], (c->n - i - 1) * sizeof(char *));
    memmove(&c->val[i], &c->val[i + 1], (c->n - i - 1) * sizeof(char *));
    c->n--;
}

static int hex2bin(const char *hex, uint8_t *out, int max)
{
    int n = 0;
    while (hex[0] && hex[1] && hex[0] != ' ' && n < max) {
        unsigned b;
        if (sscanf(hex, "%2x", &b) != 1) break;
        out[n++] = (uint8_t)b;
        hex += 2;
    }
    return n;
}

static char *bin2hex(const uint8_t *b, int len)
{
    char *s = malloc(len * 2 + 1);
    for (int i = 0; i < len; i++) sprintf(s + i * 2, "%02X", b[i]);
    s[len * 2] = 0;
    return s;
}

/* The i-th word (0-based) of a space-separated value. */
static const char *word(const char *v, int i)
{
    while (i-- > 0) {
        v = strchr(v, ' ');
        if (!v) return "";
        v++;
    }
    return v;
}

/* UTF-16 (as CharSet.Unicode marshals it) to UTF-8. */
static void u16to8(const uint16_t *s, char *out, int max)
{
    int n = 0;
    for (; s && *s && n < max - 4; s++) {
        uint32_t cp = *s;
        if (cp >= 0xD800 && cp < 0xDC00 && s[1] >= 0xDC00 && s[1] < 0xE000) { cp = 0x10000 + ((cp - 0xD800) << 10) + (s[1] - 0xDC00); s++; }
        if (cp < 0x80) out[n++] = cp;
        else if (cp < 0x800) { out[n++] = 0xC0 | (cp >> 6); out[n++] = 0x80 | (cp & 0x3F); }
        else if (cp < 0x10000) { out[n++] = 0xE0 | (cp >> 12); out[n++] = 0x80 | ((cp >> 6) & 0x3F); out[n++] = 0x80 | (cp & 0x3F); }
        else { out[n++] = 0xF0 | (cp >> 18); out[n++] = 0x80 | ((cp >> 12) & 0x3F); out[n++] = 0x80 | ((cp >> 6) & 0x3F); out[n++] = 0x80 | (cp & 0x3F); }
    }
    out[n] = 0;
}

/* Loads the card of the open profile; SP_OK when it is there and initialized. */
static int open_card(Card *c)
{
    if (!openApp) return fail(SP_NOT_OPENED, "no profile is open");
    if (!card_load(openReader, c) || !get(c, "type")) return fail(SP_NO_CARD, "no card in the reader");
    if (!get_int(c, pkey(openApp, "initialized"), 0)) return fail(SP_TOKEN_NOT_INITIALIZED, "profile not initialized");
    return SP_OK;
}

/* Checks a code of the open profile (name "pin" or "puk"): a wrong one takes a try, a right one
 * restores 3; at 0 tries the code is locked. *status gets the tries left. */
static int verify(Card *c, const char *name, const uint16_t *code, int32_t *status)
{
    char tries[16], given[256];
    snprintf(tries, sizeof tries, "%stries", name);
    int left = get_int(c, pkey(openApp, tries), 0);
    u16to8(code, given, sizeof given);
    const char *stored = get(c, pkey(openApp, name));
    if (left <= 0) {
        if (status) *status = 0;
        return fail(SP_AUTHENTICATION_FAIL, "the code is locked");
    }
    if (!stored || strcmp(stored, given)) {
        set_int(c, pkey(openApp, tries), --left);
        card_save(c);
        if (status) *status = left;
        return fail(SP_AUTHENTICATION_FAIL, "wrong code");
    }
    set_int(c, pkey(openApp, tries), 3);
    if (status) *status = 3;
    return SP_OK;
}

static int next_of(Card *c, const char *key, int from)
{
    for (int i = from; i < c->n; i++) if (!strcmp(c->key[i], key)) return i;
    return -1;
}

/* Removes the objects of the open profile (kind "key" or "cert") whose id is the hex id. */
static void remove_by_id(Card *c, const char *kind, const char *idHex)
{
    size_t l = strlen(idHex);
    for (int i = next_of(c, pkey(openApp, kind), 0); i >= 0; i = next_of(c, pkey(openApp, kind), i))
        if (!strncmp(c->val[i], idHex, l) && c->val[i][l] == ' ') remove_line(c, i); else i++;
}

/* The key value the card keeps for a certificate: the RSA modulus or the EC point, with type and
 * param (bits or curve code). 0 when the data is not a certificate. */
static int cert_key(X509 *x, uint8_t *out, int *len, int *type, int *param)
{
    EVP_PKEY *k = X509_get0_pubkey(x);
    if (!k) return 0;
    if (EVP_PKEY_get_base_id(k) == EVP_PKEY_RSA) {
        BIGNUM *n = NULL;
        if (!EVP_PKEY_get_bn_param(k, OSSL_PKEY_PARAM_RSA_N, &n) || BN_num_bytes(n) > MAX_PUBLIC_KEY_LEN) { BN_free(n); return 0; }
        *len = BN_bn2bin(n, out);
        BN_free(n);
        *type = 0;
        *param = EVP_PKEY_get_bits(k);
        return 1;
    }
    if (EVP_PKEY_get_base_id(k) == EVP_PKEY_EC) {
        const ASN1_BIT_STRING *bits = X509_get0_pubkey_bitstr(x);
        char group[64] = "";
        if (!bits || bits->length > MAX_PUBLIC_KEY_LEN) return 0;
        memcpy(out, bits->data, bits->length);
        *len = bits->length;
        *type = 3;
        EVP_PKEY_get_utf8_string_param(k, OSSL_PKEY_PARAM_GROUP_NAME, group, sizeof group, NULL);
        *param = !strcmp(group, "prime256v1") ? 1 : !strcmp(group, "secp384r1") ? 2 : !strcmp(group, "secp521r1") ? 3 : 0;
        return 1;
    }
    return 0;
}

/* Index of the key of the open profile whose value is this one, or -1. */
static int find_key(Card *c, const uint8_t *value, int len)
{
    char *hex = bin2hex(value, len);
    int found = -1;
    for (int i = next_of(c, pkey(openApp, "key"), 0); i >= 0 && found < 0; i = next_of(c, pkey(openApp, "key"), i + 1))
        if (!strcmp(word(c->val[i], 3), hex)) found = i;
    free(hex);
    return found;
}

static int find_cert(Card *c, const uint8_t *der, int len)
{
    char *hex = bin2hex(der, len);
    int found = -1;
    for (int i = next_of(c, pkey(openApp, "cert"), 0); i >= 0 && found < 0; i = next_of(c, pkey(openApp, "cert"), i + 1))
        if (!strcmp(word(c->val[i], 1), hex)) found = i;
    free(hex);
    return found;
}

static void add_cert(Card *c, const char *idHex, const uint8_t *der, int len)
{
    char *hex = bin2hex(der, len);
    char *v = malloc(strlen(idHex) + strlen(hex) + 2);
    sprintf(v, "%s %s", idHex, hex);
    add(c, pkey(openApp, "cert"), v);
    free(v); free(hex);
}

/* ---- exported calls ---- */

void freeData(void *p) { free(p); }

void logGetErrorText(char *text) { snprintf(text, 256, "%s", lastError); }

static int by_name(const void *a, const void *b) { return strcmp(((const PCSCReader *)a)->name, ((const PCSCReader *)b)->name); }

int32_t pcscListReaders(PCSCReader **list, uint32_t *count)
{
    const char *dir = getenv("NLIB_READERS");
    *list = NULL;
    *count = 0;
    lastError[0] = 0;
    DIR *d = dir ? opendir(dir) : NULL;
    if (!d) return SP_OK;
    struct dirent *e;
    PCSCReader *r = NULL;
    while ((e = readdir(d))) {
        if (e->d_name[0] == '.' || strlen(e->d_name) >= sizeof r->name) continue;
        r = realloc(r, (*count + 1) * sizeof *r);
        memset(&r[*count], 0, sizeof *r);
        strcpy(r[*count].name, e->d_name);
        (*count)++;
    }
    closedir(d);
    if (r) qsort(r, *count, sizeof *r, by_name);
    *list = r;
    return SP_OK;
}

int32_t pcscGetReaderState(const char *reader, PCSCReaderState *s)
{
    Card c;
    lastError[0] = 0;
    memset(s, 0, sizeof *s);
    if (!card_load(reader, &c)) return fail(SP_BAD_READER_NAME, "no such reader");
    if (!get(&c, "type")) {
        s->state = 2;
    } else {
        s->state = get_int(&c, "state", 1);
        s->cardType = get_int(&c, "type", 0);
        s->cardAtrLen = hex2bin(get(&c, "atr") ? get(&c, "atr") : "", s->cardAtr, sizeof s->cardAtr);
    }
    card_free(&c);
    return SP_OK;
}

int32_t pcscGetCardData(const char *reader, PCSCCard *card)
{
    Card c;
    int rv = SP_OK;
    lastError[0] = 0;
    memset(card, 0, sizeof *card);
    if (!card_load(reader, &c)) return fail(SP_BAD_READER_NAME, "no such reader");
    if (!get(&c, "type")) rv = fail(SP_NO_CARD, "no card in the reader");
    else if (get_int(&c, "state", 1) != 1) rv = fail(SP_CARD_ERROR, "the card does not answer");
    else {
        card->type = get_int(&c, "type", 0);
        hex2bin(get(&c, "inr") ? get(&c, "inr") : "", card->iNr, sizeof card->iNr);
        snprintf(card->nr, sizeof card->nr, "%s", get(&c, "number") ? get(&c, "number") : "");
        card->secureVer = get_int(&c, "secure", 0);
        card->commonVer = get_int(&c, "common", 0);
    }
    card_free(&c);
    return rv;
}

int32_t pkcsOpenApp(const char *reader, const char *cardNr, int32_t app, PKCSTokenInfo *info)
{
    Card c;
    int rv = SP_OK;
    lastError[0] = 0;
    if (!card_load(reader, &c)) return fail(SP_BAD_READER_NAME, "no such reader");
    const char *nr = get(&c, "number");
    if (!get(&c, "type") || !nr || strcmp(nr, cardNr ? cardNr : "")) rv = fail(SP_NO_CARD, "the card is not in the reader");
    else if ((app != 1 && app != 2) || !get_int(&c, app == 1 ? "secure" : "common", 0)) rv = fail(SP_BAD_PARAMETER, "the card has no such profile");
    else {
        openApp = app;
        snprintf(openReader, sizeof openReader, "%s", reader);
        info->initialized = get_int(&c, pkey(app, "initialized"), 0);
        info->pinStatus = get_int(&c, pkey(app, "pintries"), 0);
        info->pukStatus = get_int(&c, pkey(app, "puktries"), 0);
        info->maxPinLen = get_int(&c, pkey(app, "maxpin"), 8);
        info->minPinLen = get_int(&c, pkey(app, "minpin"), 4);
        info->rsaMinKeyLen = get_int(&c, pkey(app, "rsamin"), 1024);
        info->rsaMaxKeyLen = get_int(&c, pkey(app, "rsamax"), 2048);
        info->ecSupported = get_int(&c, pkey(app, "ec"), 0);
    }
    card_free(&c);
    return rv;
}

int32_t pkcsCloseApp(void)
{
    openApp = 0;
    return SP_OK;
}

int32_t pkcsListPublicKeys(PKCSPublicKey **list, uint32_t *count)
{
    Card c;
    lastError[0] = 0;
    *list = NULL;
    *count = 0;
    int rv = open_card(&c);
    if (rv == SP_OK) {
        PKCSPublicKey *k = calloc(c.n ? c.n : 1, sizeof *k);
        for (int i = next_of(&c, pkey(openApp, "key"), 0); i >= 0; i = next_of(&c, pkey(openApp, "key"), i + 1), (*count)++) {
            k[*count].idLen = hex2bin(c.val[i], k[*count].id, MAX_ATTRIBUTE_LEN);
            k[*count].type = atoi(word(c.val[i], 1));
            k[*count].param = atoi(word(c.val[i], 2));
            k[*count].valueLen = hex2bin(word(c.val[i], 3), k[*count].value, MAX_PUBLIC_KEY_LEN);
        }
        *list = k;
    }
    card_free(&c);
    return rv;
}

int32_t pkcsListCertificates(PKCSCertificate **list, uint32_t *count)
{
    Card c;
    lastError[0] = 0;
    *list = NULL;
    *count = 0;
    int rv = open_card(&c);
    if (rv == SP_OK) {
        PKCSCertificate *k = calloc(c.n ? c.n : 1, sizeof *k);
        for (int i = next_of(&c, pkey(openApp, "cert"), 0); i >= 0; i = next_of(&c, pkey(openApp, "cert"), i + 1), (*count)++) {
            k[*count].idLen = hex2bin(c.val[i], k[*count].id, MAX_ATTRIBUTE_LEN);
            k[*count].valueLen = hex2bin(word(c.val[i], 1), k[*count].value, MAX_CERTIFICATE_LEN);
        }
        *list = k;
    }
    card_free(&c);
    return rv;
}

int32_t pkcsInitToken(const uint16_t *puk, const uint16_t *pin, int32_t *sPuk, int32_t *sPin)
{
    Card c;
    char code[256];
    lastError[0] = 0;
    if (!openApp) return fail(SP_NOT_OPENED, "no profile is open");
    if (!card_load(openReader, &c) || !get(&c, "type")) return fail(SP_NO_CARD, "no card in the reader");
    int rv = SP_OK;
    if (get_int(&c, pkey(openApp, "initialized"), 0)) rv = fail(SP_ALREADY_INITIALIZED, "profile already initialized");
    else {
        u16to8(puk, code, sizeof code);
        set(&c, pkey(openApp, "puk"), code);
        u16to8(pin, code, sizeof code);
        set(&c, pkey(openApp, "pin"), code);
        set_int(&c, pkey(openApp, "puktries"), 3);
        set_int(&c, pkey(openApp, "pintries"), 3);
        set_int(&c, pkey(openApp, "initialized"), 1);
        card_save(&c);
        *sPuk = 3;
        *sPin = 3;
    }
    card_free(&c);
    return rv;
}

int32_t pkcsChangePin(int32_t isPuk, const uint16_t *oldPin, const uint16_t *newPin, int32_t *sPin)
{
    Card c;
    char code[256];
    lastError[0] = 0;
    int rv = open_card(&c);
    if (rv == SP_OK) rv = verify(&c, isPuk ? "puk" : "pin", oldPin, sPin);
    if (rv == SP_OK) {
        u16to8(newPin, code, sizeof code);
        set(&c, pkey(openApp, isPuk ? "puk" : "pin"), code);
        card_save(&c);
    }
    card_free(&c);
    return rv;
}

int32_t pkcsResetPin(const uint16_t *puk, const uint16_t *newPin, int32_t *sPuk)
{
    Card c;
    char code[256];
    lastError[0] = 0;
    int rv = open_card(&c);
    if (rv == SP_OK) rv = verify(&c, "puk", puk, sPuk);
    if (rv == SP_OK) {
        u16to8(newPin, code, sizeof code);
        set(&c, pkey(openApp, "pin"), code);
        set_int(&c, pkey(openApp, "pintries"), 3);
        card_save(&c);
    }
    card_free(&c);
    return rv;
}

int32_t pkcsImportCertificate(const uint16_t *pin, const uint8_t *cert, int32_t certLen, int32_t deleteOld, int32_t *sPin)
{
    Card c;
    uint8_t value[MAX_PUBLIC_KEY_LEN];
    int len, type, param;
    lastError[0] = 0;
    int rv = open_card(&c);
    if (rv == SP_OK) rv = verify(&c, "pin", pin, sPin);
    if (rv == SP_OK) {
        const uint8_t *p = cert;
        X509 *x = d2i_X509(NULL, &p, certLen);
        int k = -1;
        if (!x || certLen > MAX_CERTIFICATE_LEN || !cert_key(x, value, &len, &type, &param)) rv = fail(SP_BAD_PARAMETER, "not a certificate");
        else if ((k = find_key(&c, value, len)) < 0) rv = fail(SP_NOT_FOUND, "no key on the profile for this certificate");
        else if (find_cert(&c, cert, certLen) >= 0) rv = fail(SP_ALREADY_EXISTS, "the certificate is already on the profile");
        else {
            char id[2 * MAX_ATTRIBUTE_LEN + 1];
            snprintf(id, sizeof id, "%.*s", (int)strcspn(c.val[k], " "), c.val[k]);
            if (deleteOld) remove_by_id(&c, "cert", id);
            add_cert(&c, id, cert, certLen);
        }
        X509_free(x);
        card_save(&c);
    }
    card_free(&c);
    return rv;
}

int32_t pkcsImportPKCS12(const uint16_t *pin, const uint8_t *p12, int32_t p12Len, const uint16_t *pass, int32_t *sPin)
{
    Card c;
    uint8_t value[MAX_PUBLIC_KEY_LEN], digest[SHA_DIGEST_LENGTH];
    char password[256];
    int len, type, param;
    lastError[0] = 0;
    int rv = open_card(&c);
    if (rv == SP_OK) rv = verify(&c, "pin", pin, sPin);
    if (rv == SP_OK) {
        /* Older files use RC2 and 3DES, which OpenSSL 3 keeps in its legacy provider. */
        OSSL_PROVIDER_load(NULL, "legacy");
        OSSL_PROVIDER_load(NULL, "default");
        const uint8_t *p = p12;
        PKCS12 *pk = d2i_PKCS12(NULL, &p, p12Len);
        EVP_PKEY *key = NULL;
        X509 *x = NULL;
        uint8_t *der = NULL;
        int derLen = 0;
        u16to8(pass, password, sizeof password);
        if (!pk) rv = fail(SP_BAD_PARAMETER, "not a PKCS#12 file");
        else if (!PKCS12_parse(pk, password, &key, &x, NULL)) rv = fail(SP_PASSWORD_INVALID, "wrong password");
        else if (!key || !x || !cert_key(x, value, &len, &type, &param)) rv = fail(SP_BAD_PARAMETER, "no key and certificate in the file");
        else if ((derLen = i2d_X509(x, &der)) > MAX_CERTIFICATE_LEN) rv = fail(SP_NO_MORE_SPACE, "certificate too large");
        else if (find_cert(&c, der, derLen) >= 0) rv = fail(SP_ALREADY_EXISTS, "the certificate is already on the profile");
        else {
            /* One new id for the key and its certificate, the SHA-1 of the key value; a key that
             * is already there keeps its id and gets the certificate under it. */
            int k = find_key(&c, value, len);
            char keyId[2 * MAX_ATTRIBUTE_LEN + 1];
            SHA1(value, len, digest);
            char *id = bin2hex(digest, sizeof digest), *hex = bin2hex(value, len);
            char *v = malloc(2 * MAX_PUBLIC_KEY_LEN + 80);
            if (k < 0) {
                snprintf(v, 2 * MAX_PUBLIC_KEY_LEN + 80, "%.40s %d %d %.1120s", id, type, param, hex);
                add(&c, pkey(openApp, "key"), v);
                snprintf(keyId, sizeof keyId, "%s", id);
            } else {
                snprintf(keyId, sizeof keyId, "%.*s", (int)strcspn(c.val[k], " "), c.val[k]);
            }
            add_cert(&c, keyId, der, derLen);
            free(v); free(hex); free(id);
        }
        OPENSSL_free(der);
        X509_free(x);
        EVP_PKEY_free(key);
        PKCS12_free(pk);
        card_save(&c);
    }
    card_free(&c);
    return rv;
}

int32_t pkcsDeleteCertificate(const uint16_t *pin, const uint8_t *cert, int32_t certLen, int32_t deleteKey, int32_t *sPin)
{
    Card c;
    lastError[0] = 0;
    int rv = open_card(&c);
    if (rv == SP_OK) rv = verify(&c, "pin", pin, sPin);
    if (rv == SP_OK) {
        int i = find_cert(&c, cert, certLen);
        if (i < 0) rv = fail(SP_NOT_FOUND, "no such certificate");
        else {
            char id[2 * MAX_ATTRIBUTE_LEN + 1];
            snprintf(id, sizeof id, "%.*s", (int)strcspn(c.val[i], " "), c.val[i]);
            remove_line(&c, i);
            if (deleteKey) remove_by_id(&c, "key", id);
        }
        card_save(&c);
    }
    card_free(&c);
    return rv;
}

int32_t pkcsDeleteKey(const uint16_t *pin, const uint8_t *value, int32_t valueLen, int32_t deleteCert, int32_t *sPin)
{
    Card c;
    lastError[0] = 0;
    int rv = open_card(&c);
    if (rv == SP_OK) rv = verify(&c, "pin", pin, sPin);
    if (rv == SP_OK) {
        int i = find_key(&c, value, valueLen);
        if (i < 0) rv = fail(SP_NOT_FOUND, "no such key");
        else {
            char id[2 * MAX_ATTRIBUTE_LEN + 1];
            snprintf(id, sizeof id, "%.*s", (int)strcspn(c.val[i], " "), c.val[i]);
            remove_line(&c, i);
            if (deleteCert) remove_by_id(&c, "cert", id);
        }
        card_save(&c);
    }
    card_free(&c);
    return rv;
}
