/* Stand-in for Ctl2001.dll, the 2001 controller's device library, which this machine lacks.
   Only GetSysInfoDLL is here: it reports the drives listed in Ctl2001.txt beside it. */
#include "StandInDrives.h"

int GetSysInfoDLL(unsigned char *szLetters, void *VendorStr, void *ProductStr)
{
    return ReadDriveLetters((void *)GetSysInfoDLL, "Ctl2001.txt", (char *)szLetters, 26);
}
