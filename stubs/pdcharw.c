/* Stand-in for the host's wide-string library, pdcharw: the PD_StringW entry points that the
 * module calls. A PD_StringW is 12 bytes packed 4: its buffer (NULL when empty) and its length.
 * Windows wide characters are 16 bits, so the text is uint16_t, never wchar_t. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#pragma pack(push, 4)
typedef struct { uint16_t *buf; int32_t len; } PD_StringW;
#pragma pack(pop)

static PD_StringW *assign(PD_StringW *str, const uint16_t *text, size_t len)
{
    uint16_t *copy = NULL;

    if (len > 0) {
        copy = malloc((len + 1) * sizeof(uint16_t));
        memcpy(copy, text, len * sizeof(uint16_t));
        copy[len] = 0;
    }
    free(str->buf);
    str->buf = copy;
    str->len = (int32_t)len;
    return str;
}

/* Assignment from a zero-terminated buffer; NULL empties the string. */
PD_StringW *aur(PD_StringW *str, const uint16_t *buf)
{
    size_t len = 0;

    while (buf != NULL && buf[len] != 0)
        len++;
    return assign(str, buf, len);
}

/* Assignment from another string (the module's aur(PD_StringW*, PD_StringW*)). */
PD_StringW *aur_str(PD_StringW *str, const PD_StringW *other)
{
    if (str == other)
        return str;
    return assign(str, other->buf, (size_t)other->len);
}

PD_StringW *auq(PD_StringW *str, const uint16_t *buf)
{
    return aur(str, buf);
}

/* The text; an empty string gives "". */
const uint16_t *aus(const PD_StringW *str)
{
    static const uint16_t empty[1];

    return str->buf != NULL ? str->buf : empty;
}

/* 1 where both strings hold the same text. */
uint8_t auv(const PD_StringW *str, const PD_StringW *other)
{
    return str->len == other->len
        && (str->len == 0 || memcmp(str->buf, other->buf, (size_t)str->len * sizeof(uint16_t)) == 0);
}

uint8_t PD_isEmptyStrW(const uint16_t *str, uint8_t flags)
{
    (void)flags;
    return str == NULL || str[0] == 0;
}
