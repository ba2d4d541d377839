/* Stand-in for FormosaDLL.dll, the 3001 controller's device library, which this machine lacks.
   Only Usb3s_GetLogicalDrives is here: it reports the drives listed in FormosaDLL.txt beside it,
   as a string of letters and their count, and returns 0 for success. */
#include "StandInDrives.h"

int Usb3s_GetLogicalDrives(char *Drives, int *NoOfDrives)
{
    int max = *NoOfDrives < 26 ? *NoOfDrives : 26;
    int count = ReadDriveLetters((void *)Usb3s_GetLogicalDrives, "FormosaDLL.txt", Drives, max);
    Drives[count] = '\0';
    *NoOfDrives = count;
    return 0;
}
