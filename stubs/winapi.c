/*
 * Stand-in for the Windows sound calls (kernel32.dll Beep, winmm.dll PlaySound), which have no
 * Linux library. Built to libwinapi.so beside CLTS.exe and mapped with dllmap in App.config.
 * It prints the tone or the file asked for; Beep also waits its duration, as Win32 Beep does.
 */
#include <stdio.h>
#include <unistd.h>

int Beep(int frequency, int duration)
{
    printf("Beep %d Hz %d ms\n", frequency, duration);
    fflush(stdout);
    if (duration > 0)
        usleep((useconds_t)duration * 1000);
    return 1;
}

int PlaySound(const char *sound, int hmod, int flags)
{
    printf("PlaySound %s (flags 0x%x)\n", sound ? sound : "(null)", flags);
    fflush(stdout);
    return 1;
}
