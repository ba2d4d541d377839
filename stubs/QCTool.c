/* Stand-in for QCTool.exe, the flash controller's console QC tool, which this machine lacks.
   It prints a banner, then answers each line "S" with "refresh" and one line per attached
   device, all in one write. The devices are the lines of QCTool.txt beside it, read when "S"
   arrives. It runs until it is killed or its input closes. */
#include <stdio.h>
#include <string.h>
#include <unistd.h>

int main(void)
{
    char path[4096];
    char line[512];
    char answer[16384];
    ssize_t length = readlink("/proc/self/exe", path, sizeof(path) - 16);
    char *slash;

    if (length < 0)
        return 1;
    path[length] = '\0';
    slash = strrchr(path, '/');
    strcpy(slash ? slash + 1 : path, "QCTool.txt");

    fputs("USB Flash QC Tool\r\nS = scan the attached devices\r\n", stdout);
    fflush(stdout);
    while (fgets(line, sizeof(line), stdin))
    {
        FILE *list;
        line[strcspn(line, "\r\n")] = '\0';
        if (strcmp(line, "S") != 0)
            continue;
        strcpy(answer, "refresh\r\n");
        list = fopen(path, "r");
        while (list && fgets(line, sizeof(line), list))
        {
            line[strcspn(line, "\r\n")] = '\0';
            if (line[0] != '\0' && strlen(answer) + strlen(line) + 3 < sizeof(answer))
            {
                strcat(answer, line);
                strcat(answer, "\r\n");
            }
        }
        if (list)
            fclose(list);
        fputs(answer, stdout);
        fflush(stdout);
    }
    return 0;
}
