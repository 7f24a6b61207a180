/*
 * Stand-in for the few kernel32 calls the program imports (a host library of Windows). App.config
 * maps kernel32 here under Mono. There is no file-system redirection to switch off on Linux.
 */
#include <stdint.h>

int32_t Wow64DisableWow64FsRedirection(void **oldValue) { *oldValue = 0; return 1; }

int32_t Wow64RevertWow64FsRedirection(void *oldValue) { (void)oldValue; return 1; }
