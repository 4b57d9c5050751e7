/* Stand-in for awk.exe, the Windows awk that stood beside the program, built into stubs/awk.exe: it hands on to
   Debian's gawk, the real awk, as its child, so that this process keeps the name "awk" that Cancel looks for, and
   gawk ends with it when Cancel kills it. */
#include <signal.h>
#include <sys/prctl.h>
#include <sys/wait.h>
#include <unistd.h>

int main(int argc, char **argv)
{
    int status;
    pid_t child = fork();
    if (child == 0)
    {
        prctl(PR_SET_PDEATHSIG, SIGKILL);
        argv[0] = "gawk";
        execvp("gawk", argv);
        _exit(127);
    }
    waitpid(child, &status, 0);
    return WIFEXITED(status) ? WEXITSTATUS(status) : 128 + WTERMSIG(status);
}
