/*
 * Stand-in for Windows shell32's IsUserAnAdmin (imported by ordinal #680 in YCE12Main).
 * Answers whether the process runs with root rights. Mono maps the import here through the
 * dllmap in TALDATIA.exe.config.
 */
#include <unistd.h>

int IsUserAnAdmin(void)
{
	return geteuid() == 0;
}
