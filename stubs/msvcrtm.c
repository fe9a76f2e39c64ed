/* Stand-in for the host's C runtime, msvcrtm. free, malloc, strdup, ceil and floor are the C
 * library's own: they resolve through this library's dependency on libc and libm. What differs
 * from it is here: 16-bit wide characters, and the host's memory block. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

/* A copy of a zero-terminated 16-bit string, which the caller frees with free. */
uint16_t *wcsdup(const uint16_t *str)
{
    size_t len = 0;
    uint16_t *copy;

    while (str[len] != 0)
        len++;
    copy = malloc((len + 1) * sizeof(uint16_t));
    if (copy != NULL)
        memcpy(copy, str, (len + 1) * sizeof(uint16_t));
    return copy;
}

/* PD_Memory: its data at 0 and its size in bytes at 8. Resizes the block; 0 frees it. */
void *auo(void *memory, uint32_t bytes)
{
    void **data = (void **)memory;
    void *resized = NULL;

    if (bytes > 0) {
        resized = realloc(*data, bytes);
        if (resized == NULL)
            return memory;
    } else {
        free(*data);
    }
    *data = resized;
    *(uint32_t *)((char *)memory + 8) = bytes;
    return memory;
}
