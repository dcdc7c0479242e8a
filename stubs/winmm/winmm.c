/*
 * Stand-in for winmm.dll's mciSendStringW, which this machine lacks, and for the sound device
 * behind it: a device is not rebuilt here. It takes only the commands that the plug-in's SE.cs
 * sends, keeps the open aliases, and where a device would sound or fall silent it prints one
 * line on standard error:
 *   open "<file>" type mpegvideo alias <A>   status <A> mode   setaudio <A> volume to <N>
 *   play <A>   close <A>
 * Strings come and go as UTF-16, as Mono passes them for CharSet.Unicode. 0 is success; any
 * other value is an error.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define ERR_UNKNOWN_COMMAND 261
#define ERR_NOT_OPEN 263
#define ERR_CANNOT_OPEN 275
#define ERR_ALIAS_IN_USE 289
#define ERR_BAD_VALUE 264

struct stream {
	char alias[128];
	char *file;
	long volume;
	int playing;
	struct stream *next;
};

static struct stream *streams;

/* UTF-16 in, UTF-8 out; at most size-1 bytes and a NUL. */
static void to_utf8(const uint16_t *in, char *out, size_t size)
{
	size_t n = 0;
	for (; *in; in++) {
		uint32_t c = *in;
		if (c >= 0xD800 && c < 0xDC00 && in[1] >= 0xDC00 && in[1] < 0xE000) {
			c = 0x10000 + ((c - 0xD800) << 10) + (in[1] - 0xDC00);
			in++;
		}
		char b[4];
		size_t len;
		if (c < 0x80) { b[0] = c; len = 1; }
		else if (c < 0x800) { b[0] = 0xC0 | c >> 6; b[1] = 0x80 | (c & 0x3F); len = 2; }
		else if (c < 0x10000) { b[0] = 0xE0 | c >> 12; b[1] = 0x80 | (c >> 6 & 0x3F); b[2] = 0x80 | (c & 0x3F); len = 3; }
		else { b[0] = 0xF0 | c >> 18; b[1] = 0x80 | (c >> 12 & 0x3F); b[2] = 0x80 | (c >> 6 & 0x3F); b[3] = 0x80 | (c & 0x3F); len = 4; }
		if (n + len >= size)
			break;
		memcpy(out + n, b, len);
		n += len;
	}
	out[n] = 0;
}

static struct stream *find(const char *alias)
{
	struct stream *s;
	for (s = streams; s; s = s->next)
		if (strcmp(s->alias, alias) == 0)
			return s;
	return NULL;
}

static void report(const char *what, const struct stream *s)
{
	fprintf(stderr, "winmm: %s %s \"%s\" volume %ld\n", what, s->alias, s->file, s->volume);
	fflush(stderr);
}

/* Next word of the command; a quoted word may hold spaces. */
static char *word(char **p)
{
	char *w;
	while (**p == ' ')
		(*p)++;
	if (**p == '"') {
		w = ++*p;
		while (**p && **p != '"')
			(*p)++;
	} else {
		w = *p;
		while (**p && **p != ' ')
			(*p)++;
	}
	if (**p)
		*(*p)++ = 0;
	return w;
}

static uint32_t open_stream(char *p)
{
	char *file = word(&p);
	char *alias = NULL, *key;
	while (*(key = word(&p))) {
		if (strcmp(key, "alias") == 0)
			alias = word(&p);
		else if (strcmp(key, "type") == 0)
			word(&p);
	}
	if (!alias || !*alias || strlen(alias) >= sizeof streams->alias)
		return ERR_BAD_VALUE;
	if (find(alias))
		return ERR_ALIAS_IN_USE;
	FILE *f = fopen(file, "rb");
	if (!f)
		return ERR_CANNOT_OPEN;
	fclose(f);
	struct stream *s = calloc(1, sizeof *s);
	strcpy(s->alias, alias);
	s->file = strdup(file);
	s->volume = 1000;
	s->next = streams;
	streams = s;
	return 0;
}

static void write_return(uint16_t *ret, uint32_t length, const char *text)
{
	uint32_t i;
	if (!ret || length == 0)
		return;
	for (i = 0; text[i] && i + 1 < length; i++)
		ret[i] = (unsigned char)text[i];
	ret[i] = 0;
}

uint32_t mciSendStringW(const uint16_t *command, uint16_t *ret, uint32_t length, void *callback)
{
	char line[4096];
	char *p = line;
	(void)callback;
	if (!command)
		return ERR_UNKNOWN_COMMAND;
	to_utf8(command, line, sizeof line);
	char *verb = word(&p);
	if (strcmp(verb, "open") == 0)
		return open_stream(p);

	struct stream *s = find(word(&p));
	if (strcmp(verb, "status") != 0 && strcmp(verb, "setaudio") != 0 && strcmp(verb, "play") != 0 && strcmp(verb, "close") != 0)
		return ERR_UNKNOWN_COMMAND;
	if (!s)
		return ERR_NOT_OPEN;
	if (strcmp(verb, "status") == 0) {
		if (strcmp(word(&p), "mode") != 0)
			return ERR_BAD_VALUE;
		write_return(ret, length, s->playing ? "playing" : "stopped");
	} else if (strcmp(verb, "setaudio") == 0) {
		char *end;
		if (strcmp(word(&p), "volume") != 0 || strcmp(word(&p), "to") != 0)
			return ERR_BAD_VALUE;
		long volume = strtol(word(&p), &end, 10);
		if (*end || volume < 0 || volume > 1000)
			return ERR_BAD_VALUE;
		s->volume = volume;
	} else if (strcmp(verb, "play") == 0) {
		s->playing = 1;
		report("play", s);
	} else {
		struct stream **link = &streams;
		report("close", s);
		while (*link != s)
			link = &(*link)->next;
		*link = s->next;
		free(s->file);
		free(s);
	}
	return 0;
}
