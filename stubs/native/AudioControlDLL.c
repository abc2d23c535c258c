/* Stand-in for the vendor's AudioControlDLL.dll: the speaker's volume (0..100) and mute live in
 * the file named by LIGHTSHOW_MIXER as two numbers, as the CoreAudioApi stand-in reads them. */
#include <stdio.h>
#include <stdlib.h>

static const char *mixer_file(void)
{
    const char *name = getenv("LIGHTSHOW_MIXER");
    return name ? name : "/tmp/lightshow-mixer";
}

static void read_mixer(int *volume, int *mute)
{
    FILE *file = fopen(mixer_file(), "r");
    *volume = 100;
    *mute = 0;
    if (file) {
        if (fscanf(file, "%d %d", volume, mute) != 2) {
            *volume = 100;
            *mute = 0;
        }
        fclose(file);
    }
}

static void write_mixer(int volume, int mute)
{
    FILE *file = fopen(mixer_file(), "w");
    if (file) {
        fprintf(file, "%d %d\n", volume, mute);
        fclose(file);
    }
}

int OpenAdu(void)
{
    fprintf(stderr, "AudioControlDLL OpenAdu\n");
    return 1;
}

void CloseAdu(void)
{
    fprintf(stderr, "AudioControlDLL CloseAdu\n");
}

int GetMute(void)
{
    int volume, mute;
    read_mixer(&volume, &mute);
    fprintf(stderr, "AudioControlDLL GetMute %d\n", mute);
    return mute;
}

int SetMute(int state)
{
    int volume, mute;
    read_mixer(&volume, &mute);
    write_mixer(volume, state ? 1 : 0);
    fprintf(stderr, "AudioControlDLL SetMute %d\n", state);
    return 1;
}

int GetVolume(void)
{
    int volume, mute;
    read_mixer(&volume, &mute);
    fprintf(stderr, "AudioControlDLL GetVolume %d\n", volume);
    return volume;
}

int SetVolume(int volume)
{
    int old, mute;
    read_mixer(&old, &mute);
    if (volume < 0)
        volume = 0;
    if (volume > 100)
        volume = 100;
    write_mixer(volume, mute);
    fprintf(stderr, "AudioControlDLL SetVolume %d\n", volume);
    return 1;
}
