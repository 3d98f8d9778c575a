/* Stand-in for Windows' Powrprof.dll: reports the suspend request on standard output instead of suspending the machine. */
#include <stdio.h>

int SetSuspendState(int hibernate, int forceCritical, int disableWakeEvent)
{
    printf("SetSuspendState(%d, %d, %d)\n", hibernate, forceCritical, disableWakeEvent);
    fflush(stdout);
    return 1;
}
