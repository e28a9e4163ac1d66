/*
 * Stand-in for the native magic wand library magic_wand_core.dll, which is not available: it does no
 * segmentation. Only the calls that MagicWandCore.Core makes are here, with its DllImport signatures.
 * Tasks and init data are the MessagePack maps the wrapper writes.
 * - init writes a line naming "log_file" to that file.
 * - draw_preview draws each mark line of the task as discs of its radius at its points and along
 *   the segments between them: foreground red, background blue, uncond_foreground dark red,
 *   uncond_background dark blue; erase puts back the unmarked picture. The returned handle holds the
 *   unmarked picture: given as prev_data, the picture is restored from it before drawing, so a grown
 *   task is drawn afresh. free_draw_preview_prev_data frees it.
 * - resize_image returns the given image bytes unchanged (no resizing) as out data, read with
 *   out_data_length and copy_and_free_out_data.
 */
#include <msgpack.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct { uint32_t width, height; int32_t pixels[]; } preview;
typedef struct { uint32_t length; unsigned char data[]; } out_data;

enum { ERASE = 4 };
static const char *const types[] = { "foreground", "background", "uncond_foreground", "uncond_background", "erase" };
static const int32_t colours[] = { (int32_t)0xFFFF0000, (int32_t)0xFF0000FF, (int32_t)0xFF800000, (int32_t)0xFF000080, 0 };

static const msgpack_object *find(const msgpack_object *map, const char *key)
{
    if (map == NULL || map->type != MSGPACK_OBJECT_MAP)
        return NULL;
    for (uint32_t i = 0; i < map->via.map.size; i++) {
        const msgpack_object *k = &map->via.map.ptr[i].key;
        if (k->type == MSGPACK_OBJECT_STR && k->via.str.size == strlen(key) && memcmp(k->via.str.ptr, key, k->via.str.size) == 0)
            return &map->via.map.ptr[i].val;
    }
    return NULL;
}

static int is(const msgpack_object *str, const char *text)
{
    return str != NULL && str->type == MSGPACK_OBJECT_STR && str->via.str.size == strlen(text) && memcmp(str->via.str.ptr, text, str->via.str.size) == 0;
}

void init(const char *init_data, uint32_t init_data_len)
{
    msgpack_unpacked u;
    msgpack_unpacked_init(&u);
    if (msgpack_unpack_next(&u, init_data, init_data_len, NULL) == MSGPACK_UNPACK_SUCCESS) {
        const msgpack_object *f = find(&u.data, "log_file");
        if (f != NULL && f->type == MSGPACK_OBJECT_STR) {
            char *path = strndup(f->via.str.ptr, f->via.str.size);
            FILE *log = fopen(path, "a");
            if (log != NULL) {
                fprintf(log, "magic_wand_core stand-in: init, log file %s\n", path);
                fclose(log);
            }
            free(path);
        }
    }
    msgpack_unpacked_destroy(&u);
}

static void disc(int32_t *pic, const preview *p, long cx, long cy, long r, int erase, int32_t colour)
{
    for (long y = cy - r; y <= cy + r; y++)
        for (long x = cx - r; x <= cx + r; x++)
            if (x >= 0 && y >= 0 && x < p->width && y < p->height && (x - cx) * (x - cx) + (y - cy) * (y - cy) <= r * r)
                pic[y * p->width + x] = erase ? p->pixels[y * p->width + x] : colour;
}

intptr_t draw_preview(const char *task_raw, uint32_t task_raw_len, int32_t *pic_data, uint32_t pic_width, uint32_t pic_height, intptr_t prev_data)
{
    const preview *prev = (const preview *)prev_data;
    size_t size = (size_t)pic_width * pic_height * sizeof(int32_t);
    preview *p = malloc(sizeof *p + size);
    msgpack_unpacked u;
    if (p == NULL)
        return 0;
    p->width = pic_width;
    p->height = pic_height;
    if (prev != NULL && prev->width == pic_width && prev->height == pic_height)
        memcpy(pic_data, prev->pixels, size);
    memcpy(p->pixels, pic_data, size);

    msgpack_unpacked_init(&u);
    if (msgpack_unpack_next(&u, task_raw, task_raw_len, NULL) == MSGPACK_UNPACK_SUCCESS) {
        const msgpack_object *lines = find(&u.data, "lines");
        for (uint32_t i = 0; lines != NULL && lines->type == MSGPACK_OBJECT_ARRAY && i < lines->via.array.size; i++) {
            const msgpack_object *line = &lines->via.array.ptr[i];
            const msgpack_object *xy = find(line, "xy"), *radius = find(line, "radius"), *type = find(line, "line_type");
            long r = radius != NULL && radius->type == MSGPACK_OBJECT_POSITIVE_INTEGER ? (long)radius->via.u64 : 0;
            int t = 0;
            while (t < ERASE && !is(type, types[t]))
                t++;
            if (xy == NULL || xy->type != MSGPACK_OBJECT_ARRAY || !is(type, types[t]))
                continue;
            for (uint32_t j = 0; j + 1 < xy->via.array.size; j += 2) {
                long x = (long)xy->via.array.ptr[j].via.i64, y = (long)xy->via.array.ptr[j + 1].via.i64;
                long px = j >= 2 ? (long)xy->via.array.ptr[j - 2].via.i64 : x, py = j >= 2 ? (long)xy->via.array.ptr[j - 1].via.i64 : y;
                long steps = labs(x - px) > labs(y - py) ? labs(x - px) : labs(y - py);
                for (long s = 0; s <= steps; s++)
                    disc(pic_data, p, steps ? px + (x - px) * s / steps : x, steps ? py + (y - py) * s / steps : y, r, t == ERASE, colours[t]);
            }
        }
    }
    msgpack_unpacked_destroy(&u);
    return (intptr_t)p;
}

void free_draw_preview_prev_data(intptr_t prev_data)
{
    free((void *)prev_data);
}

intptr_t resize_image(const unsigned char *img_raw, uint32_t img_raw_len)
{
    out_data *od = malloc(sizeof *od + img_raw_len);
    if (od == NULL)
        return 0;
    od->length = img_raw_len;
    memcpy(od->data, img_raw, img_raw_len);
    return (intptr_t)od;
}

uint32_t out_data_length(intptr_t od)
{
    return ((const out_data *)od)->length;
}

void copy_and_free_out_data(intptr_t od, unsigned char *out)
{
    memcpy(out, ((const out_data *)od)->data, ((const out_data *)od)->length);
    free((void *)od);
}
