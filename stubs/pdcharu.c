/* Stand-in for the host's narrow-string library, pdcharu: the PD_String entry points that the
 * module calls. A PD_String is 12 bytes packed 4: its buffer (NULL when empty) and its length. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#pragma pack(push, 4)
typedef struct { char *buf; int32_t len; } PD_String;
#pragma pack(pop)

/* Assignment from a zero-terminated buffer; NULL empties the string. */
PD_String *avp(PD_String *str, const char *buf)
{
    char *copy = NULL;
    size_t len = buf != NULL ? strlen(buf) : 0;

    if (len > 0)
        copy = strdup(buf);
    free(str->buf);
    str->buf = copy;
    str->len = (int32_t)len;
    return str;
}

PD_String *aup(PD_String *str, const char *buf)
{
    return avp(str, buf);
}

/* The text; an empty string gives "". */
const char *byf(const PD_String *str)
{
    return str->buf != NULL ? str->buf : "";
}
