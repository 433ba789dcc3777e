/*
 * Stand-in for the INI-file functions of Windows' KERNEL32.DLL (GetPrivateProfileString,
 * GetPrivateProfileInt, WritePrivateProfileString), written from OBBEVIK's (010) DllImport
 * declarations. Under Mono on Unix, CharSet.Auto and the default CharSet are marshalled as UTF-8
 * char*, and the plain names are found first, so only those are exported.
 * Works as Windows does: sections and keys match without case and without surrounding blanks,
 * values are trimmed and lose one pair of enclosing quotes, a missing key gives the default,
 * Get...String returns the number of characters copied (without the terminating zero), a NULL
 * section or key lists the section or key names, Write... with a NULL key removes the section and
 * with a NULL value removes the key. Backslashes in the file name are read as '/'.
 */
#include <ctype.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

typedef struct { char **line; int count; int crlf; } IniFile;

static char *ini_path(const char *name)
{
	char *p = strdup(name), *c;
	for (c = p; *c; c++)
		if (*c == '\\') *c = '/';
	return p;
}

static void ini_load(const char *name, IniFile *f)
{
	char *path = ini_path(name), *text = NULL, *c, *start;
	FILE *fp = fopen(path, "rb");
	long size = 0;
	f->line = NULL; f->count = 0; f->crlf = 0;
	free(path);
	if (!fp) return;
	fseek(fp, 0, SEEK_END); size = ftell(fp); fseek(fp, 0, SEEK_SET);
	text = malloc(size + 1);
	size = (long)fread(text, 1, size, fp);
	text[size] = 0;
	fclose(fp);
	f->line = malloc(sizeof(char *) * (size + 1));
	for (start = c = text; ; c++) {
		if (*c == '\n' || *c == 0) {
			int end = *c == 0;
			if (end && c == start) break;
			*c = 0;
			if (c > start && c[-1] == '\r') { c[-1] = 0; f->crlf = 1; }
			f->line[f->count++] = strdup(start);
			if (end) break;
			start = c + 1;
		}
	}
	free(text);
}

static int ini_save(const char *name, IniFile *f)
{
	char *path = ini_path(name);
	FILE *fp = fopen(path, "wb");
	int i;
	free(path);
	if (!fp) return 0;
	for (i = 0; i < f->count; i++)
		if (f->line[i]) fprintf(fp, "%s%s", f->line[i], f->crlf ? "\r\n" : "\n");
	fclose(fp);
	return 1;
}

static void ini_free(IniFile *f)
{
	int i;
	for (i = 0; i < f->count; i++) free(f->line[i]);
	free(f->line);
}

/* Copies s[0..n) without leading and trailing blanks into out (size outSize). */
static void trim_copy(const char *s, size_t n, char *out, size_t outSize)
{
	while (n && isspace((unsigned char)*s)) { s++; n--; }
	while (n && isspace((unsigned char)s[n - 1])) n--;
	if (n >= outSize) n = outSize - 1;
	memcpy(out, s, n);
	out[n] = 0;
}

/* Whether l is a "[name]" line; its name goes to out. */
static int section_of(const char *l, char *out, size_t outSize)
{
	const char *e;
	while (isspace((unsigned char)*l)) l++;
	if (*l != '[' || !(e = strchr(l, ']'))) return 0;
	trim_copy(l + 1, e - l - 1, out, outSize);
	return 1;
}

/* Key of a "key=value" line (not a comment), with its value start in *val. */
static int key_of(const char *l, char *out, size_t outSize, const char **val)
{
	const char *eq = strchr(l, '=');
	const char *t = l;
	while (isspace((unsigned char)*t)) t++;
	if (!eq || *t == ';' || *t == '[') return 0;
	trim_copy(l, eq - l, out, outSize);
	*val = eq + 1;
	return 1;
}

/* Index of the section's header line, or -1. */
static int find_section(IniFile *f, const char *app)
{
	char name[1024];
	int i;
	for (i = 0; i < f->count; i++)
		if (f->line[i] && section_of(f->line[i], name, sizeof name) && strcasecmp(name, app) == 0)
			return i;
	return -1;
}

/* Index of the key's line inside the section starting at sec, or -1; *end gets the section's end. */
static int find_key(IniFile *f, int sec, const char *key, int *end, const char **val)
{
	char name[1024];
	int i, last = sec;
	for (i = sec + 1; i < f->count; i++) {
		if (!f->line[i]) continue;
		if (section_of(f->line[i], name, sizeof name)) break;
		if (f->line[i][strspn(f->line[i], " \t")]) last = i;
		if (key && key_of(f->line[i], name, sizeof name, val) && strcasecmp(name, key) == 0) {
			*end = last;
			return i;
		}
	}
	*end = last;
	return -1;
}

/* Copies src into the caller's buffer the way Windows truncates: returns the characters copied. */
static int copy_out(char *buf, int size, const char *src, size_t n)
{
	if (!buf || size <= 0) return 0;
	if ((int)n > size - 1) n = size - 1;
	memcpy(buf, src, n);
	buf[n] = 0;
	return (int)n;
}

/* A list of names (the keys of section sec, or every section when sec is -1), each ended by a
 * zero, the whole ended by a second zero. */
static int list_out(char *buf, int size, IniFile *f, int sec)
{
	char name[1024];
	const char *val;
	int i, pos = 0, isSec;
	if (!buf || size < 2) return 0;
	for (i = sec + 1; i < f->count; i++) {
		if (!f->line[i]) continue;
		isSec = section_of(f->line[i], name, sizeof name);
		if (sec >= 0) {
			if (isSec) break;
			if (!key_of(f->line[i], name, sizeof name, &val)) continue;
		} else if (!isSec)
			continue;
		if (pos + (int)strlen(name) + 2 > size) {
			buf[size - 2] = buf[size - 1] = 0;
			return size - 2;
		}
		strcpy(buf + pos, name);
		pos += (int)strlen(name) + 1;
	}
	buf[pos] = 0;
	if (pos == 0) buf[1] = 0;
	return pos;
}

int GetPrivateProfileString(const char *app, const char *key, const char *def, char *buf, int size, const char *file)
{
	IniFile f;
	const char *val;
	int sec, end, k, n;
	char value[4096];
	ini_load(file, &f);
	sec = app ? find_section(&f, app) : -1;
	if (!app || !key) {
		n = (!app || sec >= 0) ? list_out(buf, size, &f, app ? sec : -1) : copy_out(buf, size, "", 0);
		ini_free(&f);
		return n;
	}
	k = sec >= 0 ? find_key(&f, sec, key, &end, &val) : -1;
	if (k < 0) {
		ini_free(&f);
		if (!def) def = "";
		n = (int)strlen(def);
		while (n && def[n - 1] == ' ') n--;
		return copy_out(buf, size, def, n);
	}
	trim_copy(val, strlen(val), value, sizeof value);
	n = (int)strlen(value);
	ini_free(&f);
	if (n >= 2 && (value[0] == '"' || value[0] == '\'') && value[n - 1] == value[0])
		return copy_out(buf, size, value + 1, n - 2);
	return copy_out(buf, size, value, n);
}

int GetPrivateProfileInt(const char *app, const char *key, int def, const char *file)
{
	char value[64];
	if (GetPrivateProfileString(app, key, "", value, sizeof value, file) == 0)
		return def;
	return (int)strtol(value, NULL, 10);
}

int WritePrivateProfileString(const char *app, const char *key, const char *str, const char *file)
{
	IniFile f;
	const char *val;
	int sec, end, k, i, ok;
	char *entry;
	if (!app) return 0;
	ini_load(file, &f);
	sec = find_section(&f, app);
	if (!key) {
		/* Removes the section header and its lines. */
		if (sec >= 0) {
			find_key(&f, sec, NULL, &end, &val);
			for (i = sec; i <= end; i++) { free(f.line[i]); f.line[i] = NULL; }
		}
	} else {
		k = sec >= 0 ? find_key(&f, sec, key, &end, &val) : -1;
		if (!str) {
			if (k >= 0) { free(f.line[k]); f.line[k] = NULL; }
		} else {
			char name[1024];
			if (k >= 0) /* an existing key keeps its spelling */
				key_of(f.line[k], name, sizeof name, &val);
			else
				trim_copy(key, strlen(key), name, sizeof name);
			entry = malloc(strlen(name) + strlen(str) + 2);
			sprintf(entry, "%s=%s", name, str);
			f.line = realloc(f.line, sizeof(char *) * (f.count + 2));
			if (k >= 0) {
				free(f.line[k]);
				f.line[k] = entry;
			} else if (sec >= 0) {
				/* A new key goes after the section's last line that is not empty. */
				memmove(f.line + end + 2, f.line + end + 1, sizeof(char *) * (f.count - end - 1));
				f.line[end + 1] = entry;
				f.count++;
			} else {
				f.line[f.count] = malloc(strlen(app) + 3);
				sprintf(f.line[f.count++], "[%s]", app);
				f.line[f.count++] = entry;
			}
		}
	}
	ok = ini_save(file, &f);
	ini_free(&f);
	return ok;
}
