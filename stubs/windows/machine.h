/*
 * Stand-in for the Windows storage stack (kernel32, setupapi, cfgmgr32) and the disks behind it.
 * This header reads the simulated machine: a text file named by HDD_SWITCH_STUB_DISKS, one disk a
 * line, and the state file beside it (<machine file>.state) that keeps each disk's power state
 * and I/O counters between calls and between processes.
 *
 * Fields of a disk line, separated by '|' ('-' = not reported):
 *   number | interface path | friendly name | bus (STORAGE_BUS_TYPE name) | vendor | model |
 *   serial | firmware | capacity in bytes | rotation (0 = not reported, 1 = solid state, else rpm) |
 *   seek penalty (1, 0, -) | removable (1, 0) | power-management feature set (1, 0) |
 *   mount points (comma separated) | transports (ata, sat16, sat12, scsi, comma separated, or none) |
 *   busy (1, 0: counters advance between reads) | access denied for read/write opens (1, 0)
 */
#ifndef HDD_SWITCH_STUB_MACHINE_H
#define HDD_SWITCH_STUB_MACHINE_H

#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>

#define MAX_DISKS 32
#define MAX_MOUNTS 4

/* Windows error codes, reported through errno: off Windows the runtime reads errno for SetLastError. */
#define ERROR_INVALID_FUNCTION 1
#define ERROR_FILE_NOT_FOUND 2
#define ERROR_ACCESS_DENIED 5
#define ERROR_INVALID_HANDLE 6
#define ERROR_INVALID_DATA 13
#define ERROR_NO_MORE_FILES 18
#define ERROR_NOT_SUPPORTED 50
#define ERROR_INVALID_PARAMETER 87
#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_MORE_DATA 234
#define ERROR_NO_MORE_ITEMS 259
#define ERROR_INVALID_USER_BUFFER 1784

enum { T_ATA = 1, T_SAT16 = 2, T_SAT12 = 4, T_SCSI = 8 };

typedef struct {
    int number;
    char path[256], friendly[128], bus_name[32], vendor[64], model[64], serial[64], firmware[16];
    int bus;
    long long capacity;
    int rotation, seek_penalty, removable, pm;
    char mounts[MAX_MOUNTS][64];
    int mount_count, transports, busy, denied;
} disk_t;

typedef struct {
    int standby;
    long long reads, writes;
} disk_state_t;

static const char *const bus_names[] = {
    "Unknown", "Scsi", "Atapi", "Ata", "Ieee1394", "Ssa", "Fibre", "Usb", "Raid", "iScsi", "Sas",
    "Sata", "Sd", "Mmc", "Virtual", "FileBackedVirtual", "Spaces", "Nvme", "Scm", "Ufs", "NvmeOverFabrics",
};

static inline int fail(int win32_error)
{
    errno = win32_error;
    return 0;
}

static inline char *trim(char *s)
{
    while (*s == ' ' || *s == '\t') s++;
    char *e = s + strlen(s);
    while (e > s && (e[-1] == ' ' || e[-1] == '\t' || e[-1] == '\r' || e[-1] == '\n')) *--e = 0;
    return s;
}

static inline void copy_field(char *dst, size_t size, const char *src)
{
    snprintf(dst, size, "%s", strcmp(src, "-") == 0 ? "" : src);
}

/* Reads the machine file; returns how many disks it lists (0 when there is none). */
static inline int load_machine(disk_t *disks, int max)
{
    const char *file = getenv("HDD_SWITCH_STUB_DISKS");
    FILE *f = file ? fopen(file, "r") : NULL;
    if (!f) return 0;

    char line[2048];
    int n = 0;
    while (n < max && fgets(line, sizeof line, f)) {
        char *s = trim(line);
        if (*s == 0 || *s == '#') continue;

        char *field[17];
        int count = 0;
        for (char *p = s; count < 17; count++) {
            char *bar = strchr(p, '|');
            if (bar) *bar = 0;
            field[count] = trim(p);
            if (!bar) { count++; break; }
            p = bar + 1;
        }
        if (count < 17) continue;

        disk_t *d = &disks[n];
        memset(d, 0, sizeof *d);
        d->number = atoi(field[0]);
        copy_field(d->path, sizeof d->path, field[1]);
        copy_field(d->friendly, sizeof d->friendly, field[2]);
        copy_field(d->bus_name, sizeof d->bus_name, field[3]);
        for (size_t b = 0; b < sizeof bus_names / sizeof *bus_names; b++)
            if (strcasecmp(field[3], bus_names[b]) == 0) d->bus = (int)b;
        copy_field(d->vendor, sizeof d->vendor, field[4]);
        copy_field(d->model, sizeof d->model, field[5]);
        copy_field(d->serial, sizeof d->serial, field[6]);
        copy_field(d->firmware, sizeof d->firmware, field[7]);
        d->capacity = atoll(field[8]);
        d->rotation = atoi(field[9]);
        d->seek_penalty = strcmp(field[10], "-") == 0 ? -1 : atoi(field[10]) != 0;
        d->removable = atoi(field[11]) != 0;
        d->pm = atoi(field[12]) != 0;
        if (strcmp(field[13], "-") != 0)
            for (char *m = strtok(field[13], ","); m && d->mount_count < MAX_MOUNTS; m = strtok(NULL, ","))
                copy_field(d->mounts[d->mount_count++], sizeof d->mounts[0], trim(m));
        for (char *t = strtok(field[14], ","); t; t = strtok(NULL, ",")) {
            t = trim(t);
            d->transports |= strcmp(t, "ata") == 0 ? T_ATA : strcmp(t, "sat16") == 0 ? T_SAT16
                           : strcmp(t, "sat12") == 0 ? T_SAT12 : strcmp(t, "scsi") == 0 ? T_SCSI : 0;
        }
        d->busy = atoi(field[15]) != 0;
        d->denied = atoi(field[16]) != 0;
        n++;
    }
    fclose(f);
    return n;
}

static inline disk_t *find_disk(disk_t *disks, int n, int number)
{
    for (int i = 0; i < n; i++)
        if (disks[i].number == number) return &disks[i];
    return NULL;
}

static inline void state_path(char *out, size_t size)
{
    snprintf(out, size, "%s.state", getenv("HDD_SWITCH_STUB_DISKS"));
}

/* A disk with no line in the state file is spinning with zeroed counters. */
static inline disk_state_t load_state(int number)
{
    disk_state_t st = { 0, 0, 0 };
    char path[1024], line[256];
    state_path(path, sizeof path);
    FILE *f = fopen(path, "r");
    if (!f) return st;
    while (fgets(line, sizeof line, f)) {
        int num, standby;
        long long reads, writes;
        if (sscanf(line, "%d %d %lld %lld", &num, &standby, &reads, &writes) == 4 && num == number)
            st = (disk_state_t){ standby, reads, writes };
    }
    fclose(f);
    return st;
}

static inline void save_state(int number, disk_state_t st)
{
    char path[1024], line[256], kept[MAX_DISKS * 2][256];
    int count = 0;
    state_path(path, sizeof path);
    FILE *f = fopen(path, "r");
    if (f) {
        while (count < MAX_DISKS * 2 && fgets(line, sizeof line, f)) {
            int num;
            if (sscanf(line, "%d", &num) == 1 && num != number) snprintf(kept[count++], sizeof kept[0], "%s", line);
        }
        fclose(f);
    }
    f = fopen(path, "w");
    if (!f) return;
    for (int i = 0; i < count; i++) fputs(kept[i], f);
    fprintf(f, "%d %d %lld %lld\n", number, st.standby, st.reads, st.writes);
    fclose(f);
}

/* UTF-16 (what the W entry points carry) to ASCII and back; device paths here are plain ASCII. */
static inline void narrow(const uint16_t *w, char *out, size_t size)
{
    size_t i = 0;
    for (; w && w[i] && i + 1 < size; i++) out[i] = w[i] < 0x80 ? (char)w[i] : '?';
    out[i] = 0;
}

static inline void widen(const char *s, uint16_t *out)
{
    size_t i = 0;
    for (; s[i]; i++) out[i] = (unsigned char)s[i];
    out[i] = 0;
}

static inline void put_u16(uint8_t *p, uint16_t v) { p[0] = (uint8_t)v; p[1] = (uint8_t)(v >> 8); }
static inline void put_u32(uint8_t *p, uint32_t v) { put_u16(p, (uint16_t)v); put_u16(p + 2, (uint16_t)(v >> 16)); }
static inline void put_u64(uint8_t *p, uint64_t v) { put_u32(p, (uint32_t)v); put_u32(p + 4, (uint32_t)(v >> 32)); }
static inline uint32_t get_u32(const uint8_t *p) { return p[0] | p[1] << 8 | p[2] << 16 | (uint32_t)p[3] << 24; }
static inline uint64_t get_u64(const uint8_t *p) { return get_u32(p) | (uint64_t)get_u32(p + 4) << 32; }

#endif
