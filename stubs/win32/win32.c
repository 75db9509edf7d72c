/*
 * Stand-in, under Mono on Linux, for the entry points of kernel32.dll, shell32.dll and
 * wininet.dll that Win32Functions, ProgressForm, RecybleBin and Report declare. App.config maps
 * the three DLL names to this library with <dllmap>; Windows ignores the mapping and calls the
 * real DLLs. Mono passes strings as UTF-8 and file handles as file descriptors.
 *   CreateHardLink              link(2)
 *   GetFileInformationByHandle  fstat(2): link count, device as volume serial, inode as index
 *   SHFileOperation             FO_DELETE with FOF_ALLOWUNDO moves to the freedesktop Trash
 *   InternetGetConnectedState   true when /proc/net/route has a route off the loopback
 *   SHGetFileInfo, ShellExecuteEx, ShellExecute: the shell's UI is not here; they fail.
 * Build: gcc -shared -fPIC -o libwin32stub.so win32.c
 */
#define _GNU_SOURCE
#include <errno.h>
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>
#include <time.h>
#include <unistd.h>

typedef struct { uint32_t low, high; } FILETIME;

typedef struct {
	uint32_t dwFileAttributes;
	FILETIME ftCreationTime, ftLastAccessTime, ftLastWriteTime;
	uint32_t dwVolumeSerialNumber, nFileSizeHigh, nFileSizeLow;
	uint32_t nNumberOfLinks, nFileIndexHigh, nFileIndexLow;
} BY_HANDLE_FILE_INFORMATION;

/* ProgressForm.SHFILEOPSTRUCT is declared with Pack = 1. */
#pragma pack(push, 1)
typedef struct {
	void *hwnd;
	uint32_t wFunc;
	const char *pFrom;
	const char *pTo;
	int16_t fFlags;
	int32_t fAnyOperationsAborted;
	void *hNameMappings;
	const char *lpszProgressTitle;
} SHFILEOPSTRUCT;
#pragma pack(pop)

#define FO_DELETE 3
#define FOF_ALLOWUNDO 0x40
#define FILE_ATTRIBUTE_DIRECTORY 0x10
#define FILE_ATTRIBUTE_NORMAL 0x80
#define INTERNET_CONNECTION_LAN 0x02
#define SE_ERR_NOASSOC 31

/* kernel32 */

int CreateHardLink(const char *lpFileName, const char *lpExistingFileName, void *lpSecurityAttributes)
{
	return link(lpExistingFileName, lpFileName) == 0;
}

static FILETIME filetime(struct timespec t)
{
	/* 100 ns intervals since 1601-01-01 */
	uint64_t v = ((uint64_t)t.tv_sec + 11644473600ULL) * 10000000ULL + t.tv_nsec / 100;
	FILETIME f = { (uint32_t)v, (uint32_t)(v >> 32) };
	return f;
}

int GetFileInformationByHandle(intptr_t hFile, BY_HANDLE_FILE_INFORMATION *info)
{
	struct stat st;
	if (fstat((int)hFile, &st) != 0)
		return 0;
	memset(info, 0, sizeof *info);
	info->dwFileAttributes = S_ISDIR(st.st_mode) ? FILE_ATTRIBUTE_DIRECTORY : FILE_ATTRIBUTE_NORMAL;
	info->ftCreationTime = filetime(st.st_ctim);
	info->ftLastAccessTime = filetime(st.st_atim);
	info->ftLastWriteTime = filetime(st.st_mtim);
	info->dwVolumeSerialNumber = (uint32_t)st.st_dev;
	info->nFileSizeHigh = (uint32_t)((uint64_t)st.st_size >> 32);
	info->nFileSizeLow = (uint32_t)st.st_size;
	info->nNumberOfLinks = (uint32_t)st.st_nlink;
	info->nFileIndexHigh = (uint32_t)((uint64_t)st.st_ino >> 32);
	info->nFileIndexLow = (uint32_t)st.st_ino;
	return 1;
}

/* shell32 */

static int mkdirs(char *path)
{
	for (char *p = path + 1; *p; p++)
		if (*p == '/') {
			*p = 0;
			if (mkdir(path, 0700) != 0 && errno != EEXIST)
				return -1;
			*p = '/';
		}
	return mkdir(path, 0700) != 0 && errno != EEXIST ? -1 : 0;
}

/* Moves one file into $XDG_DATA_HOME/Trash (default ~/.local/share/Trash): files/<name> and
 * info/<name>.trashinfo, the name made unique with .2, .3, ... Returns 0 or an errno value. */
static int trash(const char *from)
{
	char src[4096], top[4096], dir[4096], file[4096], info[4096], name[1024];
	const char *xdg = getenv("XDG_DATA_HOME"), *home = getenv("HOME");
	struct stat st;

	if (from[0] == '/')
		snprintf(src, sizeof src, "%s", from);
	else {
		if (!getcwd(dir, sizeof dir))
			return errno;
		snprintf(src, sizeof src, "%s/%s", dir, from);
	}
	if (lstat(src, &st) != 0)
		return errno;
	if (xdg && *xdg)
		snprintf(top, sizeof top, "%s/Trash", xdg);
	else if (home && *home)
		snprintf(top, sizeof top, "%s/.local/share/Trash", home);
	else
		return ENOENT;
	snprintf(dir, sizeof dir, "%s/files", top);
	if (mkdirs(dir) != 0)
		return errno;
	snprintf(dir, sizeof dir, "%s/info", top);
	if (mkdirs(dir) != 0)
		return errno;

	const char *base = strrchr(src, '/') + 1;
	int fd = -1;
	for (int n = 1; fd < 0; n++) {
		if (n == 1)
			snprintf(name, sizeof name, "%s", base);
		else
			snprintf(name, sizeof name, "%s.%d", base, n);
		snprintf(info, sizeof info, "%s/info/%s.trashinfo", top, name);
		snprintf(file, sizeof file, "%s/files/%s", top, name);
		fd = open(info, O_WRONLY | O_CREAT | O_EXCL, 0600);
		if (fd < 0 && errno != EEXIST)
			return errno;
		if (fd >= 0 && lstat(file, &st) == 0) {
			close(fd);
			unlink(info);
			fd = -1;
		}
	}

	FILE *f = fdopen(fd, "w");
	char date[32];
	time_t now = time(NULL);
	strftime(date, sizeof date, "%Y-%m-%dT%H:%M:%S", localtime(&now));
	fputs("[Trash Info]\nPath=", f);
	for (const unsigned char *p = (const unsigned char *)src; *p; p++)
		if ((*p >= 'a' && *p <= 'z') || (*p >= 'A' && *p <= 'Z') || (*p >= '0' && *p <= '9') || strchr("/-._~", *p))
			fputc(*p, f);
		else
			fprintf(f, "%%%02X", *p);
	fprintf(f, "\nDeletionDate=%s\n", date);
	if (fclose(f) != 0 || rename(src, file) != 0) {
		int e = errno;
		unlink(info);
		return e;
	}
	return 0;
}

int SHFileOperation(SHFILEOPSTRUCT *op)
{
	op->fAnyOperationsAborted = 0;
	if (op->wFunc != FO_DELETE || !op->pFrom)
		return EINVAL;
	/* pFrom is a list of paths ended by a second null, but Mono's marshalling ends the string
	 * at its first null: only the first path arrives, and nothing may be read past it. */
	if (op->fFlags & FOF_ALLOWUNDO)
		return trash(op->pFrom);
	return remove(op->pFrom) == 0 ? 0 : errno;
}

void *SHGetFileInfo(const char *pszPath, uint32_t dwFileAttributes, void *psfi, uint32_t cbFileInfo, uint32_t uFlags)
{
	return NULL;
}

int ShellExecuteEx(void *lpExecInfo)
{
	return 0;
}

void *ShellExecute(void *hwnd, const char *lpOperation, const char *lpFile, const char *lpParameters, const char *lpDirectory, int nShowCmd)
{
	return (void *)SE_ERR_NOASSOC;
}

/* wininet */

int InternetGetConnectedState(uint32_t *lpdwFlags, uint32_t dwReserved)
{
	char iface[64], line[512];
	unsigned dest, gw, flags;
	int up = 0;
	FILE *f = fopen("/proc/net/route", "r");
	if (f) {
		if (fgets(line, sizeof line, f))
			while (!up && fgets(line, sizeof line, f))
				if (sscanf(line, "%63s %x %x %x", iface, &dest, &gw, &flags) == 4 && (flags & 1) && strcmp(iface, "lo") != 0)
					up = 1;
		fclose(f);
	}
	*lpdwFlags = up ? INTERNET_CONNECTION_LAN : 0;
	return up;
}
