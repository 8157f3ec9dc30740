/*
 * Stand-in for the Windows host (user32.dll and winmm.dll) when OutFit runs under Mono on a
 * system that is not Windows. src/App.config maps both DLL names here with <dllmap>; the build
 * (src/OutFit.csproj) compiles this file with gcc into libwin32stub.so beside OutFit.exe.
 *
 * It holds the state Windows would hold for the calls OutFit makes:
 *  - keybd_event / GetKeyState: the pressed and toggled state of each virtual key (Num Lock is
 *    the one OutFit uses). A key-down toggles the key and marks it pressed, a key-up
 *    (KEYEVENTF_KEYUP) releases it; GetKeyState returns 0x8000 while pressed, bit 0 when toggled.
 *  - RegisterHotKey / UnregisterHotKey: the registered (modifiers, key) pairs of this process;
 *    a pair already registered is refused, as Windows refuses a combination in use.
 *  - ExitWindowsEx and PlaySound are recorded instead of done: one line each on stderr and,
 *    when the environment variable OUTFIT_WIN32_LOG names a file, appended to that file.
 *
 * Signatures follow the Windows ones (PlaySound: BOOL, a string, HMODULE and DWORD flags).
 */
#include <stdio.h>
#include <stdlib.h>
#include <stdint.h>

#define KEYEVENTF_KEYUP 0x0002
#define MAX_HOTKEYS 256

static unsigned char key_down[256];
static unsigned char key_toggled[256];

static struct { void *hwnd; int id; unsigned int mods; unsigned int vk; int used; } hotkeys[MAX_HOTKEYS];

static void record(const char *line)
{
    const char *path = getenv("OUTFIT_WIN32_LOG");
    fprintf(stderr, "%s\n", line);
    if (path && *path) {
        FILE *f = fopen(path, "a");
        if (f) {
            fprintf(f, "%s\n", line);
            fclose(f);
        }
    }
}

void keybd_event(unsigned char bVk, unsigned char bScan, unsigned int dwFlags, uintptr_t dwExtraInfo)
{
    (void)bScan; (void)dwExtraInfo;
    if (dwFlags & KEYEVENTF_KEYUP) {
        key_down[bVk] = 0;
    } else {
        if (!key_down[bVk])
            key_toggled[bVk] ^= 1;
        key_down[bVk] = 1;
    }
}

short GetKeyState(int nVirtKey)
{
    unsigned char vk = (unsigned char)nVirtKey;
    return (short)((key_down[vk] ? 0x8000 : 0) | key_toggled[vk]);
}

int RegisterHotKey(void *hWnd, int id, unsigned int fsModifiers, unsigned int vk)
{
    int i, free_slot = -1;
    for (i = 0; i < MAX_HOTKEYS; i++) {
        if (hotkeys[i].used) {
            if (hotkeys[i].mods == fsModifiers && hotkeys[i].vk == vk)
                return 0;
            if (hotkeys[i].hwnd == hWnd && hotkeys[i].id == id)
                return 0;
        } else if (free_slot < 0) {
            free_slot = i;
        }
    }
    if (free_slot < 0)
        return 0;
    hotkeys[free_slot].hwnd = hWnd;
    hotkeys[free_slot].id = id;
    hotkeys[free_slot].mods = fsModifiers;
    hotkeys[free_slot].vk = vk;
    hotkeys[free_slot].used = 1;
    return 1;
}

int UnregisterHotKey(void *hWnd, int id)
{
    int i;
    for (i = 0; i < MAX_HOTKEYS; i++) {
        if (hotkeys[i].used && hotkeys[i].hwnd == hWnd && hotkeys[i].id == id) {
            hotkeys[i].used = 0;
            return 1;
        }
    }
    return 0;
}

int ExitWindowsEx(unsigned int uFlags, unsigned int dwReason)
{
    char line[64];
    (void)dwReason;
    snprintf(line, sizeof line, "ExitWindowsEx %u", uFlags);
    record(line);
    return 1;
}

int PlaySound(const char *pszSound, void *hmod, uint32_t fdwSound)
{
    char line[4200];
    (void)hmod;
    snprintf(line, sizeof line, "PlaySound %s %lld", pszSound ? pszSound : "(null)", (long long)fdwSound);
    record(line);
    return 1;
}
