/* Stand-in for the vendor's EDdll.dll, the sound profile (equalizer) driver: it keeps the
 * profile that SetEQ was given and GetEQ reports it. */
#include <stdio.h>

static int profile;

int SetEQ(int eq)
{
    profile = eq;
    fprintf(stderr, "EDdll SetEQ %d\n", eq);
    return 0;
}

unsigned char GetEQ(void)
{
    fprintf(stderr, "EDdll GetEQ %d\n", profile);
    return (unsigned char)profile;
}
