/*
 * Stand-in for the USB programmer and for the Windows calls the program reaches it with
 * (setupapi.dll and the kernel32 file calls), for running under Mono outside Windows.
 * Built as libsetupapi.so; Mono finds setupapi.dll under that name on LD_LIBRARY_PATH, and
 * BELSAVIO.exe.config sends kernel32.dll to it.
 *
 * The programmer is present only while BELSAVIO_PROGRAMATOR names a file. It then shows as one
 * HID interface whose path holds vid_04d8&pid_003f. Every report written to it is appended to
 * that file as one line of hex bytes (the report id first). The answer read back is a 65-byte
 * report: byte 0 the report id 0, byte 1 is 1 when the report was well formed (header 0x80 and a
 * packet length of 16 or 28) and 0 otherwise.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

typedef struct { uint32_t cbSize; uint8_t guid[16]; uint32_t flags; uintptr_t reserved; } interface_data;

static uint8_t answer[65];

static const char *device_file(void)
{
    return getenv("BELSAVIO_PROGRAMATOR");
}

void *SetupDiGetClassDevsW(const void *guid, const uint16_t *enumerator, void *parent, uint32_t flags)
{
    return (void *)1;
}

int SetupDiEnumDeviceInterfaces(void *set, void *info, const void *guid, uint32_t index, interface_data *data)
{
    if (!device_file() || index > 0)
        return 0;
    memcpy(data->guid, guid, 16);
    return 1;
}

int SetupDiGetDeviceInterfaceDetailW(void *set, interface_data *data, uint8_t *detail, uint32_t size, uint32_t *required, void *info)
{
    const char *path = "\\\\?\\hid#vid_04d8&pid_003f#1&0001#{4d1e55b2-f16f-11cf-88cb-001111000030}";
    uint16_t *out = (uint16_t *)(detail + 4);
    size_t n = strlen(path);
    *required = 4 + 2 * (n + 1);
    if (size < *required)
        return 0;
    for (size_t i = 0; i <= n; i++)
        out[i] = (uint16_t)path[i];
    return 1;
}

int SetupDiDestroyDeviceInfoList(void *set)
{
    return 1;
}

void *CreateFileW(const uint16_t *name, uint32_t access, uint32_t share, void *security, uint32_t disposition, uint32_t flags, void *template_file)
{
    const char *file = device_file();
    FILE *f = file ? fopen(file, "a") : NULL;
    return f ? (void *)f : (void *)(intptr_t)-1;
}

int WriteFile(void *handle, const uint8_t *buffer, uint32_t count, uint32_t *written, void *overlapped)
{
    FILE *f = (FILE *)handle;
    for (uint32_t i = 0; i < count; i++)
        fprintf(f, i ? " %02X" : "%02X", buffer[i]);
    fputc('\n', f);
    memset(answer, 0, sizeof answer);
    answer[1] = count == 65 && buffer[1] == 0x80 && (buffer[3] == 16 || buffer[3] == 28);
    *written = count;
    return 1;
}

int ReadFile(void *handle, uint8_t *buffer, uint32_t count, uint32_t *read, void *overlapped)
{
    *read = count < sizeof answer ? count : sizeof answer;
    memcpy(buffer, answer, *read);
    return 1;
}

int CloseHandle(void *handle)
{
    return fclose((FILE *)handle) == 0;
}
