/*
 * Stand-in for the display query of user32.dll (EnumDisplaySettingsW), which Mono on Linux does not
 * have: no real display is asked. The modes come from the environment variable DISPLAY_MODES, a
 * list of WxHxBPP items separated by commas or spaces, the current mode first, for example
 * "1280x1024x32,1024x576x32,1280x720x32". Index -1 (ENUM_CURRENT_SETTINGS) gives the first item,
 * index 0..n-1 gives item n of the whole list, and any other index, or an unset or malformed
 * setting, gives FALSE. Only the DEVMODEW fields the launcher maps are filled.
 */
#include <stdint.h>
#include <stdlib.h>
#include <string.h>

#define DEVMODEW_SIZE 220

static void put16(unsigned char *mode, int offset, uint16_t value) { memcpy(mode + offset, &value, sizeof value); }
static void put32(unsigned char *mode, int offset, int32_t value) { memcpy(mode + offset, &value, sizeof value); }

int EnumDisplaySettingsW(const uint16_t *device, int32_t index, unsigned char *mode)
{
    const char *list = getenv("DISPLAY_MODES");
    int wanted = index == -1 ? 0 : index;
    (void)device;
    if (list == NULL || index < -1)
        return 0;
    for (int item = 0; *list != '\0'; item++) {
        char *end;
        long width, height, bits;
        list += strspn(list, ", ");
        if (*list == '\0')
            break;
        width = strtol(list, &end, 10);
        if (*end != 'x')
            return 0;
        height = strtol(end + 1, &end, 10);
        if (*end != 'x')
            return 0;
        bits = strtol(end + 1, &end, 10);
        if (*end != '\0' && *end != ',' && *end != ' ')
            return 0;
        list = end;
        if (item == wanted) {
            put16(mode, 68, DEVMODEW_SIZE);
            put32(mode, 168, (int32_t)bits);
            put32(mode, 172, (int32_t)width);
            put32(mode, 176, (int32_t)height);
            return 1;
        }
    }
    return 0;
}
