/* Stand-in for the device's coredll.dll: CreateProcess only, as AutoUpdate calls it.
   Starts the given .exe under mono and returns at once (non-zero on success, as on the device). */
#include <spawn.h>
#include <stdlib.h>
#include <string.h>

extern char **environ;

typedef struct { int Process; int Thread; int ProcessID; int ThreadID; } ProcessInfo;

int CreateProcess(const char *imageName, const char *cmdLine, void *pa, void *ta, int inherit, int flags,
                  void *env, void *curDir, unsigned char *array, ProcessInfo *info)
{
    char *path = strdup(imageName);
    char *argv[] = { "mono", path, NULL };
    pid_t pid;
    int ok;

    for (char *c = path; *c; c++)
        if (*c == '\\')
            *c = '/';
    ok = posix_spawnp(&pid, "mono", NULL, NULL, argv, environ) == 0;
    free(path);
    if (!ok)
        return 0;
    if (info)
        info->ProcessID = pid;
    return 1;
}
