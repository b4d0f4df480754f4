/*
 * Stand-in for Windows' user32.dll on Linux, built into stubs/libuser32.so, which Mono loads
 * for "user32.dll" when LD_LIBRARY_PATH names this folder. It holds only the user32 functions
 * that KeyHook calls, and it plays Windows and its one foreground window, the game's:
 * - the keyboard: a line on standard input holding a number (0x31 or 49) is that virtual key
 *   pressed in the foreground window; a line "title SOME TEXT" gives the window that title.
 * - the window: what SendInput types into it is written to standard output at once, a unicode
 *   character as itself, the key of a letter or digit as that character in lower case, Enter
 *   as a line break, any other key as <0xNN>.
 * The stand_in_ functions do the same for tests.
 */
#include <pthread.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef intptr_t (*HOOKPROC)(int nCode, uintptr_t wParam, intptr_t lParam);

typedef struct
{
	uint32_t vkCode;
	uint32_t scanCode;
	uint32_t flags;
	uint32_t time;
	uintptr_t dwExtraInfo;
} KBDLLHOOKSTRUCT;

typedef struct
{
	int32_t dx;
	int32_t dy;
	uint32_t mouseData;
	uint32_t dwFlags;
	uint32_t time;
	uintptr_t dwExtraInfo;
} MOUSEINPUT;

typedef struct
{
	uint16_t wVk;
	uint16_t wScan;
	uint32_t dwFlags;
	uint32_t time;
	uintptr_t dwExtraInfo;
} KEYBDINPUT;

typedef struct
{
	uint32_t type;
	union
	{
		MOUSEINPUT mi;
		KEYBDINPUT ki;
	} u;
} INPUT;

#define WM_KEYDOWN 0x0100
#define WM_KEYUP 0x0101
#define INPUT_KEYBOARD 1
#define KEYEVENTF_KEYUP 0x0002
#define KEYEVENTF_UNICODE 0x0004

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static HOOKPROC hook_proc;
static intptr_t hook_id;
static int reader_started;
static char window_title[512];
static int window;
static char received[65536];
static size_t received_length;

void stand_in_press_key(int vk)
{
	KBDLLHOOKSTRUCT key = {0};
	HOOKPROC proc;
	key.vkCode = vk;
	pthread_mutex_lock(&lock);
	proc = hook_proc;
	pthread_mutex_unlock(&lock);
	if(proc)
	{
		proc(0, WM_KEYDOWN, (intptr_t)&key);
		proc(0, WM_KEYUP, (intptr_t)&key);
	}
}

void stand_in_set_title(const char *title)
{
	pthread_mutex_lock(&lock);
	snprintf(window_title, sizeof window_title, "%s", title);
	pthread_mutex_unlock(&lock);
}

/* Copies what the window has received since the last call into buffer, and forgets it. */
int stand_in_take_received(char *buffer, int size)
{
	int length;
	pthread_mutex_lock(&lock);
	length = received_length < (size_t)size - 1 ? (int)received_length : size - 1;
	memcpy(buffer, received, length);
	buffer[length] = 0;
	received_length = 0;
	pthread_mutex_unlock(&lock);
	return length;
}

static void *read_keyboard(void *unused)
{
	char line[512];
	(void)unused;
	while(fgets(line, sizeof line, stdin))
	{
		line[strcspn(line, "\r\n")] = 0;
		if(strncmp(line, "title ", 6) == 0)
		{
			stand_in_set_title(line + 6);
		}
		else if(line[0])
		{
			stand_in_press_key((int)strtol(line, NULL, 0));
		}
	}
	return NULL;
}

intptr_t SetWindowsHookExW(int idHook, HOOKPROC lpfn, void *hmod, uint32_t dwThreadId)
{
	pthread_t reader;
	(void)idHook;
	(void)hmod;
	(void)dwThreadId;
	pthread_mutex_lock(&lock);
	hook_proc = lpfn;
	hook_id++;
	if(!reader_started && pthread_create(&reader, NULL, read_keyboard, NULL) == 0)
	{
		pthread_detach(reader);
		reader_started = 1;
	}
	pthread_mutex_unlock(&lock);
	return hook_id;
}

int UnhookWindowsHookEx(intptr_t hhk)
{
	pthread_mutex_lock(&lock);
	if(hhk == hook_id)
	{
		hook_proc = NULL;
	}
	pthread_mutex_unlock(&lock);
	return 1;
}

intptr_t CallNextHookEx(intptr_t hhk, int nCode, uintptr_t wParam, intptr_t lParam)
{
	(void)hhk;
	(void)nCode;
	(void)wParam;
	(void)lParam;
	return 0;
}

void *GetForegroundWindow(void)
{
	return &window;
}

int GetWindowTextW(void *hWnd, uint16_t *lpString, int nMaxCount)
{
	int i;
	if(hWnd != &window || nMaxCount <= 0)
	{
		return 0;
	}
	pthread_mutex_lock(&lock);
	for(i = 0; window_title[i] && i < nMaxCount - 1; i++)
	{
		lpString[i] = (unsigned char)window_title[i];
	}
	pthread_mutex_unlock(&lock);
	lpString[i] = 0;
	return i;
}

static void receive(const char *text)
{
	size_t length = strlen(text);
	if(received_length + length < sizeof received)
	{
		memcpy(received + received_length, text, length);
		received_length += length;
	}
	fputs(text, stdout);
	fflush(stdout);
}

uint32_t SendInput(uint32_t cInputs, INPUT *pInputs, int cbSize)
{
	uint32_t i;
	char text[16];
	if(cbSize != (int)sizeof(INPUT))
	{
		return 0;
	}
	pthread_mutex_lock(&lock);
	for(i = 0; i < cInputs; i++)
	{
		KEYBDINPUT *key = &pInputs[i].u.ki;
		unsigned c = key->wScan;
		unsigned vk = key->wVk;
		if(pInputs[i].type != INPUT_KEYBOARD || (key->dwFlags & KEYEVENTF_KEYUP))
		{
			continue;
		}
		if(key->dwFlags & KEYEVENTF_UNICODE)
		{
			/* the character in UTF-8 */
			if(c < 0x80)
				snprintf(text, sizeof text, "%c", c);
			else if(c < 0x800)
				snprintf(text, sizeof text, "%c%c", 0xC0 | c >> 6, 0x80 | (c & 0x3F));
			else
				snprintf(text, sizeof text, "%c%c%c", 0xE0 | c >> 12, 0x80 | (c >> 6 & 0x3F), 0x80 | (c & 0x3F));
		}
		else if(vk >= 'A' && vk <= 'Z')
			snprintf(text, sizeof text, "%c", vk - 'A' + 'a');
		else if(vk >= '0' && vk <= '9')
			snprintf(text, sizeof text, "%c", vk);
		else if(vk == 0x0D)
			snprintf(text, sizeof text, "\n");
		else
			snprintf(text, sizeof text, "<0x%02X>", vk);
		receive(text);
	}
	pthread_mutex_unlock(&lock);
	return cInputs;
}
