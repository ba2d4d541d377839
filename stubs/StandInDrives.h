/* Shared by the device library stand-ins: reads the drive letters listed in a text file beside
   the library, one drive a line, the letter first ("E" or "E:"). No file, no drives. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdio.h>
#include <string.h>
#include <ctype.h>

static int ReadDriveLetters(void *self, const char *list_name, char *letters, int max)
{
    Dl_info info;
    char path[4096];
    char line[256];
    int count = 0;
    char *slash;
    FILE *list;

    if (!dladdr(self, &info) || strlen(info.dli_fname) + strlen(list_name) >= sizeof(path))
        return 0;
    strcpy(path, info.dli_fname);
    slash = strrchr(path, '/');
    strcpy(slash ? slash + 1 : path, list_name);
    list = fopen(path, "r");
    if (!list)
        return 0;
    while (count < max && fgets(line, sizeof(line), list))
        if (isalpha((unsigned char)line[0]))
            letters[count++] = (char)toupper((unsigned char)line[0]);
    fclose(list);
    return count;
}
