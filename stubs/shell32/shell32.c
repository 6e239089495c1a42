/* Stand-in for the Windows shell32.dll ShellExecute that Program.Main calls (Mono maps the DLL name
 * to this library with the dllmap in App.config). Like ShellExecute it starts the file where it
 * exists (a .exe under mono, anything else with xdg-open) and returns a value over 32; where the
 * file does not exist it returns 2 (ERROR_FILE_NOT_FOUND). */
#include <stdint.h>
#include <string.h>
#include <strings.h>
#include <sys/wait.h>
#include <unistd.h>

intptr_t ShellExecute(void *hwnd, const char *verb, const char *file, const char *params, const char *dir, int show)
{
	if (file == NULL || access(file, F_OK) != 0)
		return 2;
	pid_t pid = fork();
	if (pid < 0)
		return 8;
	if (pid == 0) {
		/* a second fork, so that the started program is not left as a child of this one */
		if (fork() != 0)
			_exit(0);
		if (dir != NULL && chdir(dir) != 0)
			_exit(127);
		size_t n = strlen(file);
		if (n > 4 && strcasecmp(file + n - 4, ".exe") == 0)
			execlp("mono", "mono", file, params, (char *)NULL);
		else
			execlp("xdg-open", "xdg-open", file, (char *)NULL);
		_exit(127);
	}
	waitpid(pid, NULL, 0);
	return 42;
}
