/* Stand-in for the few user32.dll calls the program imports; not Windows. Built as libuser32.so
   so that Mono finds it for DllImport("user32.dll"). Every call succeeds and does nothing. */
#include <stdint.h>

int ReleaseCapture(void) { return 1; }

int SendMessage(void *hwnd, int msg, int wparam, int lparam) { return 1; }

uint32_t RegisterHotKey(void *hwnd, uint32_t id, uint32_t modifiers, uint32_t vk) { return 1; }

uint32_t UnregisterHotKey(void *hwnd, uint32_t id) { return 1; }
