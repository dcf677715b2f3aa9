/* Stand-in for the global atom calls the program imports from kernel32.dll; not Windows. Built
   as libkernel32.so so that Mono finds it for DllImport("kernel32.dll"). Each atom is a new
   number in the range Windows gives string atoms (0xC000 and up). */
#include <stdint.h>

static uint32_t next_atom = 0xC000;

uint32_t GlobalAddAtom(const char *name) { return next_atom++; }

uint32_t GlobalDeleteAtom(uint32_t atom) { return 0; }
