/* Stand-in for the host's core library, pdfcoreu: the entry points that the module's code calls,
 * working on the host's records at the byte offsets the module uses. The host's teardowns, its
 * base component handler and the workstation lock are plain stand-ins that let that code run. */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>

/* The three public-object messages that the host sends to every component. */
const char *PD_PUB_OBJ_MESG_INIT_POBJ = "stand-in message: init public object";
const char *PD_PUB_OBJ_MESG_START_PROGRAM = "stand-in message: start program";
const char *PD_PUB_OBJ_MESG_END_PROGRAM = "stand-in message: end program";

static int userError;

void PD_setUserError(int error)
{
    userError = error;
}

/* 1 where the 16-bit path names an existing directory. */
uint8_t PD_filePathIsDirectoryW(const uint16_t *path)
{
    char utf8[4096];
    size_t n = 0;
    struct stat info;

    for (; *path != 0 && n < sizeof utf8 - 4; path++) {
        uint32_t c = *path;

        if (c >= 0xD800 && c < 0xDC00 && path[1] >= 0xDC00 && path[1] < 0xE000)
            c = 0x10000 + ((c - 0xD800) << 10) + (*++path - 0xDC00);
        if (c < 0x80) {
            utf8[n++] = (char)c;
        } else if (c < 0x800) {
            utf8[n++] = (char)(0xC0 | c >> 6);
            utf8[n++] = (char)(0x80 | (c & 0x3F));
        } else if (c < 0x10000) {
            utf8[n++] = (char)(0xE0 | c >> 12);
            utf8[n++] = (char)(0x80 | (c >> 6 & 0x3F));
            utf8[n++] = (char)(0x80 | (c & 0x3F));
        } else {
            utf8[n++] = (char)(0xF0 | c >> 18);
            utf8[n++] = (char)(0x80 | (c >> 12 & 0x3F));
            utf8[n++] = (char)(0x80 | (c >> 6 & 0x3F));
            utf8[n++] = (char)(0x80 | (c & 0x3F));
        }
    }
    utf8[n] = 0;
    return stat(utf8, &info) == 0 && S_ISDIR(info.st_mode);
}

/* Plain stand-in: locking the screen is the desktop's business; it answers true. */
uint8_t PD_winLockWorkStation(void)
{
    return 1;
}

/* PD_VectorArr: its floats at 0 and their count at 8. Resizes to size zeroed elements. */
void *avc(void *vector, uint32_t size)
{
    free(*(void **)vector);
    *(void **)vector = size > 0 ? calloc(size, sizeof(float)) : NULL;
    *(uint32_t *)((char *)vector + 8) = size;
    return vector;
}

/* PD_Matrix: its floats at 0, rows at 8 and columns at 12. Reshapes it with zeroed elements. */
void *avd(void *matrix, uint32_t rows, uint32_t cols)
{
    free(*(void **)matrix);
    *(void **)matrix = rows * cols > 0 ? calloc((size_t)rows * cols, sizeof(float)) : NULL;
    *(uint32_t *)((char *)matrix + 8) = rows;
    *(uint32_t *)((char *)matrix + 12) = cols;
    return matrix;
}

/* The host's container (40 bytes): its elements at 0, the element size at 8, the count at 12,
 * the has-elements flag at 20 and a flag at 28. */
#define DATA(c) (*(char **)(c))
#define ELEMENT_SIZE(c) (*(int32_t *)((char *)(c) + 8) > 0 ? (size_t)*(int32_t *)((char *)(c) + 8) : 1)
#define COUNT(c) (*(int32_t *)((char *)(c) + 12))
#define FLAG20(c) (*(uint8_t *)((char *)(c) + 20))
#define FLAG28(c) (*(uint8_t *)((char *)(c) + 28))

/* Resizes to size elements, the new ones zeroed; 0 frees them and clears the count and flag. */
static void resize(void *c, uint32_t size)
{
    size_t old = DATA(c) != NULL && COUNT(c) > 0 ? (size_t)COUNT(c) : 0;

    if (size == 0) {
        free(DATA(c));
        DATA(c) = NULL;
    } else {
        char *data = realloc(DATA(c), size * ELEMENT_SIZE(c));

        if (data == NULL)
            return;
        if (size > old)
            memset(data + old * ELEMENT_SIZE(c), 0, (size - old) * ELEMENT_SIZE(c));
        DATA(c) = data;
    }
    COUNT(c) = (int32_t)size;
    FLAG20(c) = size > 0;
}

/* Copy-assignment: the target gets its own copy of the elements. */
static void *copy(void *target, const void *source)
{
    size_t bytes = COUNT(source) > 0 && DATA(source) != NULL ? (size_t)COUNT(source) * ELEMENT_SIZE(source) : 0;
    char *data = NULL;

    if (target == source)
        return target;
    if (bytes > 0) {
        data = malloc(bytes);
        memcpy(data, DATA(source), bytes);
    }
    free(DATA(target));
    memcpy((char *)target + 8, (const char *)source + 8, 8);
    DATA(target) = data;
    FLAG20(target) = FLAG20(source);
    FLAG28(target) = FLAG28(source);
    return target;
}

/* The resize of each container type; the trailing arguments that the callers pass are unused. */
#define RESIZE(name) void name(void *c, uint32_t size) { resize(c, size); }
RESIZE(auu) RESIZE(avv) RESIZE(bed) RESIZE(bff) RESIZE(bgm) RESIZE(bhn) RESIZE(bqt) RESIZE(bos)
RESIZE(vv) RESIZE(ym) RESIZE(abl) RESIZE(afw) RESIZE(agy) RESIZE(ahz) RESIZE(amh) RESIZE(apj) RESIZE(asz)

#define COPY(name) void *name(void *target, const void *source) { return copy(target, source); }
COPY(axe) COPY(yf) COPY(beg) COPY(afz)

/* A 24-byte record whose bytes 4 to 23 are its value. */
void *bsw(void *target, const void *source)
{
    if (target != source)
        memcpy((char *)target + 4, (const char *)source + 4, 20);
    return target;
}

/* Nonzero where the two narrow strings are equal, ignoring case when ignoreCase is set. */
uint8_t PD_strsEqual(const char *str1, const char *str2, uint8_t ignoreCase)
{
    str1 = str1 != NULL ? str1 : "";
    str2 = str2 != NULL ? str2 : "";
    return (ignoreCase ? strcasecmp(str1, str2) : strcmp(str1, str2)) == 0;
}

/* Plain stand-in for the base process-component handler: 3 (an error) for a null or empty
 * message, else 2 (not its message). The message is read through its PD_String base. */
int byg(void *component, const void *message)
{
    (void)component;
    if (message == NULL || *(char *const *)message == NULL || *(const int32_t *)((const char *)message + 8) == 0)
        return 3;
    return 2;
}

/* Plain stand-ins for the ports' and the start component's teardowns: each zeroes the first 4
 * bytes of what it is handed, so that a caller can see that it ran. */
void bvy(void *port) { memset(port, 0, 4); }
void bvz(void *port) { memset(port, 0, 4); }
void bwa(void *port) { memset(port, 0, 4); }
void bzk(void *component) { memset(component, 0, 4); }

/* Key input: the int at 8 is its value; the slots at 0 and 4 point at its owner. */
void *caw(void *target, const void *source)
{
    *(int32_t *)((char *)target + 8) = *(const int32_t *)((const char *)source + 8);
    return target;
}

uint8_t cax(const void *input, const void *other)
{
    return *(const int32_t *)((const char *)input + 8) == *(const int32_t *)((const char *)other + 8);
}
