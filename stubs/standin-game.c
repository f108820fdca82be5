/* Stand-in for a running game, which these machines cannot run. It renders at the aspect ratio
   kept in its "memory", a text file beside it (standin-game.mem: "<version> <ratio>"), which a
   fixer plug-in changes. It starts at 4:3 and prints its version and ratio once a second.
   Build: gcc -o standin-game standin-game.c    Run: ./standin-game [version, default 1.1] */
#include <stdio.h>
#include <string.h>
#include <unistd.h>
#include <limits.h>

int main(int argc, char **argv)
{
    const char *version = argc > 1 ? argv[1] : "1.1";
    char memory[PATH_MAX];
    ssize_t length = readlink("/proc/self/exe", memory, sizeof memory - 20);
    char *slash;
    FILE *file;

    if (length < 0)
        return 1;
    memory[length] = '\0';
    slash = strrchr(memory, '/');
    strcpy(slash + 1, "standin-game.mem");

    file = fopen(memory, "w");
    if (!file)
        return 1;
    fprintf(file, "%s %f\n", version, 4.0 / 3.0);
    fclose(file);

    setvbuf(stdout, NULL, _IOLBF, 0);
    for (;;) {
        char read_version[64];
        double ratio = 0;
        file = fopen(memory, "r");
        if (file) {
            if (fscanf(file, "%63s %lf", read_version, &ratio) != 2)
                ratio = 0;
            fclose(file);
        }
        printf("standin-game %s renders at %.4f\n", version, ratio);
        sleep(1);
    }
}
