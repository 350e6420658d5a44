/*
 * Stand-in for Prevmywm.dll, the renderer that draws the output watermarks onto a preview page
 * (not available here). WatermarkPreview(source, destination) only copies the source picture to
 * the destination, so the preview page shows the blank page without marks.
 * The program passes UTF-16 paths (CharSet.Unicode) written with Windows separators.
 * Built by 002_FolderProtect's build into libPrevmywm.so beside the program.
 */
#include <stdint.h>
#include <stdio.h>

static void to_utf8_path(const uint16_t *src, char *dst, size_t size)
{
    size_t n = 0;
    for (; *src && n + 4 < size; src++) {
        uint32_t c = *src;
        if (c >= 0xD800 && c < 0xDC00 && src[1] >= 0xDC00 && src[1] < 0xE000) {
            c = 0x10000 + ((c - 0xD800) << 10) + (src[1] - 0xDC00);
            src++;
        }
        if (c == '\\') c = '/';
        if (c < 0x80) dst[n++] = (char)c;
        else if (c < 0x800) { dst[n++] = (char)(0xC0 | (c >> 6)); dst[n++] = (char)(0x80 | (c & 0x3F)); }
        else if (c < 0x10000) { dst[n++] = (char)(0xE0 | (c >> 12)); dst[n++] = (char)(0x80 | ((c >> 6) & 0x3F)); dst[n++] = (char)(0x80 | (c & 0x3F)); }
        else { dst[n++] = (char)(0xF0 | (c >> 18)); dst[n++] = (char)(0x80 | ((c >> 12) & 0x3F)); dst[n++] = (char)(0x80 | ((c >> 6) & 0x3F)); dst[n++] = (char)(0x80 | (c & 0x3F)); }
    }
    dst[n] = 0;
}

void WatermarkPreview(const uint16_t *source, const uint16_t *destination)
{
    char src[4096], dst[4096], buf[65536];
    size_t n;
    FILE *in, *out;

    to_utf8_path(source, src, sizeof src);
    to_utf8_path(destination, dst, sizeof dst);
    if ((in = fopen(src, "rb")) == NULL)
        return;
    if ((out = fopen(dst, "wb")) != NULL) {
        while ((n = fread(buf, 1, sizeof buf, in)) > 0)
            fwrite(buf, 1, n, out);
        fclose(out);
    }
    fclose(in);
}
