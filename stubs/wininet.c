/* Stand-in for Windows' WinINet URL cache enumeration: FindFirstUrlCacheEntryA, FindNextUrlCacheEntryA
 * and FindCloseUrlCache, built into libwininet.so, which Mono loads for "wininet.dll".
 * Each FindFirstUrlCacheEntryA reads the entries afresh from the text file named by WININET_CACHE
 * (unset or missing: no entries), one a line:
 *   URL TAB local file TAB size TAB hits TAB last access TAB expires
 * with times as YYYY-MM-DD HH:MM:SS UTC and empty fields zero. The pattern picks the container:
 * "visited:" the Visited: entries, "cookie:" the Cookie: entries, NULL or "" the others.
 * Errors are left in errno, which Mono reads for SetLastError. */
#define _DEFAULT_SOURCE
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <time.h>

#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_NO_MORE_ITEMS 259

typedef struct { uint32_t dwLowDateTime, dwHighDateTime; } FILETIME;

typedef struct {
	uint32_t dwStructSize;
	char *lpszSourceUrlName;
	char *lpszLocalFileName;
	uint32_t CacheEntryType, dwUseCount, dwHitRate, dwSizeLow, dwSizeHigh;
	FILETIME LastModifiedTime, ExpireTime, LastAccessTime, LastSyncTime;
	char *lpHeaderInfo;
	uint32_t dwHeaderInfoSize;
	char *lpszFileExtension;
	uint32_t dwExemptDelta;
} INTERNET_CACHE_ENTRY_INFOA;

typedef struct { char **lines; int count, next; } Enumeration;

static int in_container(const char *url, const char *pattern)
{
	int visited = strncasecmp(url, "visited:", 8) == 0, cookie = strncasecmp(url, "cookie:", 7) == 0;
	if (pattern == NULL || *pattern == 0)
		return !visited && !cookie;
	if (strncasecmp(pattern, "visited:", 8) == 0)
		return visited;
	return strncasecmp(pattern, "cookie:", 7) == 0 && cookie;
}

static FILETIME filetime(const char *text)
{
	struct tm tm = {0};
	FILETIME ft = {0, 0};
	if (text && sscanf(text, "%d-%d-%d %d:%d:%d", &tm.tm_year, &tm.tm_mon, &tm.tm_mday, &tm.tm_hour, &tm.tm_min, &tm.tm_sec) == 6) {
		tm.tm_year -= 1900;
		tm.tm_mon -= 1;
		/* 100-nanosecond intervals since 1601-01-01 */
		uint64_t t = ((uint64_t)timegm(&tm) + 11644473600ULL) * 10000000ULL;
		ft.dwLowDateTime = (uint32_t)t;
		ft.dwHighDateTime = (uint32_t)(t >> 32);
	}
	return ft;
}

/* Writes the entry of one line into info, its strings after it, or sets errno and the size needed. */
static int fill(const char *line, INTERNET_CACHE_ENTRY_INFOA *info, uint32_t *size)
{
	char *copy = strdup(line), *rest = copy, *field[6] = {0};
	for (int i = 0; i < 6 && rest; i++)
		field[i] = strsep(&rest, "\t");
	const char *file = field[1] ? field[1] : "";
	size_t url_len = strlen(field[0]) + 1, file_len = strlen(file) + 1;
	uint32_t needed = sizeof(*info) + url_len + file_len;
	if (info == NULL || *size < needed) {
		*size = needed;
		free(copy);
		errno = ERROR_INSUFFICIENT_BUFFER;
		return 0;
	}
	uint64_t bytes = field[2] ? strtoull(field[2], NULL, 10) : 0;
	memset(info, 0, sizeof(*info));
	info->dwStructSize = sizeof(*info);
	info->lpszSourceUrlName = memcpy((char *)(info + 1), field[0], url_len);
	info->lpszLocalFileName = memcpy(info->lpszSourceUrlName + url_len, file, file_len);
	info->dwSizeLow = (uint32_t)bytes;
	info->dwSizeHigh = (uint32_t)(bytes >> 32);
	info->dwHitRate = field[3] ? strtoul(field[3], NULL, 10) : 0;
	info->LastAccessTime = filetime(field[4]);
	info->ExpireTime = filetime(field[5]);
	free(copy);
	return 1;
}

int FindCloseUrlCache(void *handle)
{
	Enumeration *e = handle;
	for (int i = 0; i < e->count; i++)
		free(e->lines[i]);
	free(e->lines);
	free(e);
	return 1;
}

void *FindFirstUrlCacheEntryA(const char *pattern, INTERNET_CACHE_ENTRY_INFOA *info, uint32_t *size)
{
	const char *name = getenv("WININET_CACHE");
	FILE *file = name ? fopen(name, "r") : NULL;
	Enumeration *e = calloc(1, sizeof(*e));
	char *line = NULL;
	size_t cap = 0;
	while (file && getline(&line, &cap, file) != -1) {
		line[strcspn(line, "\r\n")] = 0;
		if (*line && in_container(line, pattern)) {
			e->lines = realloc(e->lines, (e->count + 1) * sizeof(char *));
			e->lines[e->count++] = strdup(line);
		}
	}
	free(line);
	if (file)
		fclose(file);
	if (e->count == 0 || !fill(e->lines[0], info, size)) {
		int error = e->count == 0 ? ERROR_NO_MORE_ITEMS : ERROR_INSUFFICIENT_BUFFER;
		FindCloseUrlCache(e);
		errno = error;
		return NULL;
	}
	e->next = 1;
	return e;
}

int FindNextUrlCacheEntryA(void *handle, INTERNET_CACHE_ENTRY_INFOA *info, uint32_t *size)
{
	Enumeration *e = handle;
	if (e->next >= e->count) {
		errno = ERROR_NO_MORE_ITEMS;
		return 0;
	}
	if (!fill(e->lines[e->next], info, size))
		return 0;
	e->next++;
	return 1;
}
