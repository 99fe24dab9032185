/*
 * Stand-in for kernel32.dll: CreateFileW, DeviceIoControl and the volume calls, answering from the
 * simulated machine in machine.h. Handles are real descriptors on /dev/null, because the .NET
 * runtime closes them; a table beside them says which disk or volume each one opened. The disks
 * answer ATA commands (native pass-through and SAT) and SCSI commands from their power state.
 */
#include <fcntl.h>
#include <unistd.h>
#include "machine.h"

#define GENERIC_READ 0x80000000u
#define GENERIC_WRITE 0x40000000u

#define IOCTL_STORAGE_GET_DEVICE_NUMBER 0x002D1080u
#define IOCTL_STORAGE_QUERY_PROPERTY 0x002D1400u
#define IOCTL_DISK_GET_DRIVE_GEOMETRY_EX 0x000700A0u
#define IOCTL_DISK_GET_DISK_ATTRIBUTES 0x000700F0u
#define IOCTL_DISK_PERFORMANCE 0x00070020u
#define IOCTL_VOLUME_GET_VOLUME_DISK_EXTENTS 0x00560000u
#define IOCTL_SCSI_PASS_THROUGH 0x0004D004u
#define IOCTL_ATA_PASS_THROUGH 0x0004D02Cu

#define MAX_HANDLES 4096
enum { H_NONE, H_DISK, H_VOLUME };
static struct { int kind, number; } handles[MAX_HANDLES];

#define VOLUME_FORMAT "\\\\?\\Volume{4c4d5453-0000-0000-0000-%012x}\\"

/* ---- ATA ---------------------------------------------------------------------------------- */

enum { STATUS_DRDY = 0x40, STATUS_DSC = 0x10, STATUS_ERR = 0x01, ERROR_ABRT = 0x04 };

static void ata_string(uint8_t *id, int word, int words, const char *s)
{
    size_t len = strlen(s);
    /* Each word holds its first character in the high byte. */
    for (int i = 0; i < words * 2; i++) id[(word * 2 + i) ^ 1] = (size_t)i < len ? (uint8_t)s[i] : ' ';
}

static void identify(const disk_t *d, uint8_t *id)
{
    uint64_t sectors = (uint64_t)d->capacity / 512;
    memset(id, 0, 512);
    put_u16(id + 0 * 2, 0x0040);                     /* fixed device */
    put_u16(id + 2 * 2, 0xC837);                     /* IDENTIFY data complete */
    ata_string(id, 10, 10, d->serial);
    ata_string(id, 23, 4, d->firmware);
    ata_string(id, 27, 20, d->model);
    put_u16(id + 49 * 2, 0x0200);                    /* LBA */
    put_u32(id + 60 * 2, sectors > 0x0FFFFFFF ? 0x0FFFFFFF : (uint32_t)sectors);
    put_u16(id + 82 * 2, 0x4000 | (d->pm ? 0x0008 : 0)); /* power-management feature set */
    put_u16(id + 83 * 2, 0x4000 | 0x0400);           /* 48-bit addressing; PUIS not supported */
    put_u16(id + 84 * 2, 0x4000);
    put_u16(id + 85 * 2, d->pm ? 0x0008 : 0);
    put_u16(id + 86 * 2, 0x0400);
    put_u16(id + 87 * 2, 0x4000);
    put_u64(id + 100 * 2, sectors);
    put_u16(id + 106 * 2, 0x4000);                   /* 512-byte logical sectors */
    put_u16(id + 217 * 2, (uint16_t)d->rotation);
}

/*
 * Runs one ATA command. in: Features, Count, LBA low/mid/high, Device, Command.
 * out: Error, Count, LBA low/mid/high, Device, Status. Returns the bytes of data read.
 */
static int ata_exec(const disk_t *d, disk_state_t *st, const uint8_t *in, uint8_t *out, uint8_t *data, int data_len)
{
    memcpy(out, in, 6);
    out[0] = 0;
    out[6] = STATUS_DRDY | STATUS_DSC;
    int power_command = in[6] == 0xE5 || in[6] == 0xE0 || in[6] == 0xE1;
    int transferred = 0;

    if (power_command && !d->pm) goto abort;
    switch (in[6]) {
    case 0xE5: out[1] = st->standby ? 0x00 : 0xFF; break;   /* CHECK POWER MODE */
    case 0xE7: break;                                       /* FLUSH CACHE */
    case 0xE0: st->standby = 1; break;                      /* STANDBY IMMEDIATE */
    case 0xE1: st->standby = 0; break;                      /* IDLE IMMEDIATE */
    case 0x40: st->standby = 0; st->reads++; break;         /* READ VERIFY SECTOR(S) */
    case 0xEC:                                              /* IDENTIFY DEVICE */
        if (data_len < 512) goto abort;
        identify(d, data);
        transferred = 512;
        break;
    default: goto abort;
    }
    return transferred;

abort:
    out[0] = ERROR_ABRT;
    out[6] = STATUS_DRDY | STATUS_DSC | STATUS_ERR;
    return 0;
}

/* ---- SCSI --------------------------------------------------------------------------------- */

static int fixed_sense(uint8_t *s, uint8_t key, uint8_t asc, uint8_t ascq)
{
    memset(s, 0, 18);
    s[0] = 0x70; s[2] = key; s[7] = 10; s[12] = asc; s[13] = ascq;
    return 18;
}

/* Descriptor-format sense with an ATA Status Return descriptor (SAT). */
static int ata_return_sense(uint8_t *s, uint8_t key, uint8_t asc, uint8_t ascq, const uint8_t *regs)
{
    memset(s, 0, 22);
    s[0] = 0x72; s[1] = key; s[2] = asc; s[3] = ascq; s[7] = 14;
    uint8_t *a = s + 8;
    a[0] = 0x09; a[1] = 0x0C;
    a[3] = regs[0]; a[5] = regs[1]; a[7] = regs[2]; a[9] = regs[3]; a[11] = regs[4]; a[12] = regs[5]; a[13] = regs[6];
    return 22;
}

/* Returns the SCSI status; fills sense (up to 32 bytes) and data. */
static int scsi_exec(const disk_t *d, disk_state_t *st, const uint8_t *cdb, uint8_t *data, int data_len,
                     int *transferred, uint8_t *sense, int *sense_len)
{
    *transferred = 0;
    *sense_len = 0;
    switch (cdb[0]) {
    case 0x00: /* TEST UNIT READY: NOT READY, initializing command required, while stopped */
        if (!st->standby) return 0x00;
        *sense_len = fixed_sense(sense, 0x02, 0x04, 0x02);
        return 0x02;
    case 0x03: { /* REQUEST SENSE */
        uint8_t s[18];
        if (st->standby) fixed_sense(s, 0x02, 0x04, 0x02); else fixed_sense(s, 0, 0, 0);
        int n = cdb[4] < 18 ? cdb[4] : 18;
        if (n > data_len) n = data_len;
        memcpy(data, s, (size_t)n);
        *transferred = n;
        return 0x00;
    }
    case 0x1B: /* START STOP UNIT */
        st->standby = !(cdb[4] & 0x01);
        return 0x00;
    case 0x85: case 0xA1: { /* ATA PASS-THROUGH (16) / (12) */
        int sixteen = cdb[0] == 0x85;
        if (!(d->transports & (sixteen ? T_SAT16 : T_SAT12))) break;
        int protocol = (cdb[1] >> 1) & 0x0F;
        if (protocol != 3 && protocol != 4) {
            *sense_len = fixed_sense(sense, 0x05, 0x24, 0x00); /* INVALID FIELD IN CDB */
            return 0x02;
        }
        uint8_t in[7], out[7];
        if (sixteen) { in[0] = cdb[4]; in[1] = cdb[6]; in[2] = cdb[8]; in[3] = cdb[10]; in[4] = cdb[12]; in[5] = cdb[13]; in[6] = cdb[14]; }
        else memcpy(in, cdb + 3, 7);
        int n = ata_exec(d, st, in, out, data, protocol == 4 ? data_len : 0);
        *transferred = n;
        if (out[6] & STATUS_ERR) {
            *sense_len = ata_return_sense(sense, 0x0B, 0x00, 0x00, out); /* ABORTED COMMAND */
            return 0x02;
        }
        if (cdb[2] & 0x20) { /* CK_COND: hand the registers back */
            *sense_len = ata_return_sense(sense, 0x01, 0x00, 0x1D, out);
            return 0x02;
        }
        return 0x00;
    }
    }
    *sense_len = fixed_sense(sense, 0x05, 0x20, 0x00); /* ILLEGAL REQUEST, INVALID COMMAND OPERATION CODE */
    return 0x02;
}

/* ---- IOCTLs ------------------------------------------------------------------------------- */

static int ata_pass_through(const disk_t *d, disk_state_t *st, const uint8_t *in, int in_len, uint8_t *out, int out_len, int *returned)
{
    if (!(d->transports & T_ATA)) return fail(ERROR_INVALID_FUNCTION);
    if (in_len < 48 || out_len < 48 || (in[0] | in[1] << 8) != 48) return fail(ERROR_INVALID_PARAMETER);
    uint32_t data_len = get_u32(in + 8);
    uint64_t data_off = get_u64(in + 24);
    int data_in = (in[2] & 0x02) != 0;
    if (data_in && data_off + data_len > (uint64_t)out_len) return fail(ERROR_INVALID_PARAMETER);

    uint8_t task[7], regs[7];
    memcpy(task, in + 40, 7);
    if (out != in) memcpy(out, in, 48);
    int n = ata_exec(d, st, task, regs, data_in ? out + data_off : NULL, data_in ? (int)data_len : 0);
    memcpy(out + 40, regs, 7);
    out[47] = 0;
    *returned = 48 + n;
    return 1;
}

static int scsi_pass_through(const disk_t *d, disk_state_t *st, const uint8_t *in, int in_len, uint8_t *out, int out_len, int *returned)
{
    if (!(d->transports & (T_SCSI | T_SAT16 | T_SAT12))) return fail(ERROR_NOT_SUPPORTED);
    if (in_len < 56 || out_len < 56 || (in[0] | in[1] << 8) != 56 || in[6] < 6 || in[6] > 16) return fail(ERROR_INVALID_PARAMETER);
    uint8_t cdb[16] = { 0 };
    memcpy(cdb, in + 36, in[6]);
    int sense_max = in[7];
    uint32_t data_len = get_u32(in + 12);
    uint64_t data_off = get_u64(in + 24);
    uint32_t sense_off = get_u32(in + 32);
    if ((data_len && data_off + data_len > (uint64_t)out_len) || sense_off + (uint64_t)sense_max > (uint64_t)out_len)
        return fail(ERROR_INVALID_PARAMETER);

    uint8_t sense[32], data[4096];
    int transferred, sense_len;
    int status = scsi_exec(d, st, cdb, data, data_len < sizeof data ? (int)data_len : (int)sizeof data, &transferred, sense, &sense_len);
    if (sense_len > sense_max) sense_len = sense_max;

    if (out != in) memcpy(out, in, 56);
    out[2] = (uint8_t)status;
    out[7] = (uint8_t)sense_len;
    put_u32(out + 12, (uint32_t)transferred);
    memcpy(out + sense_off, sense, (size_t)sense_len);
    memcpy(out + data_off, data, (size_t)transferred);
    *returned = out_len;
    return 1;
}

static int query_property(const disk_t *d, const uint8_t *in, int in_len, uint8_t *out, int out_len, int *returned)
{
    if (in_len < 8) return fail(ERROR_INVALID_PARAMETER);
    uint32_t property = get_u32(in);
    if (property == 7) { /* StorageDeviceSeekPenaltyProperty */
        if (d->seek_penalty < 0) return fail(ERROR_NOT_SUPPORTED);
        if (out_len < 12) return fail(ERROR_INSUFFICIENT_BUFFER);
        memset(out, 0, 12);
        put_u32(out, 12); put_u32(out + 4, 12);
        out[8] = (uint8_t)d->seek_penalty;
        *returned = 12;
        return 1;
    }
    if (property != 0) return fail(ERROR_NOT_SUPPORTED);

    /* STORAGE_DEVICE_DESCRIPTOR: the header, then the NUL-terminated strings its offsets name. */
    const char *strings[4] = { d->vendor, d->model, d->firmware, d->serial };
    int size = 40;
    for (int i = 0; i < 4; i++) size += strings[i][0] ? (int)strlen(strings[i]) + 1 : 0;
    if (out_len < size) return fail(ERROR_INSUFFICIENT_BUFFER);
    memset(out, 0, (size_t)size);
    put_u32(out, 40); put_u32(out + 4, (uint32_t)size);
    out[10] = (uint8_t)d->removable;
    int at = 40;
    for (int i = 0; i < 4; i++) {
        if (!strings[i][0]) continue;
        put_u32(out + 12 + 4 * i, (uint32_t)at);
        strcpy((char *)out + at, strings[i]);
        at += (int)strlen(strings[i]) + 1;
    }
    put_u32(out + 28, (uint32_t)d->bus);
    *returned = size;
    return 1;
}

static int disk_ioctl(const disk_t *d, uint32_t code, const uint8_t *in, int in_len, uint8_t *out, int out_len, int *returned)
{
    disk_state_t st = load_state(d->number), before = st;
    int ok;
    switch (code) {
    case IOCTL_STORAGE_GET_DEVICE_NUMBER:
        if (out_len < 12) return fail(ERROR_INSUFFICIENT_BUFFER);
        put_u32(out, 7); put_u32(out + 4, (uint32_t)d->number); put_u32(out + 8, 0); /* FILE_DEVICE_DISK */
        *returned = 12;
        return 1;
    case IOCTL_STORAGE_QUERY_PROPERTY:
        return query_property(d, in, in_len, out, out_len, returned);
    case IOCTL_DISK_GET_DRIVE_GEOMETRY_EX:
        if (out_len < 40) return fail(ERROR_INSUFFICIENT_BUFFER);
        memset(out, 0, 40);
        put_u64(out, (uint64_t)d->capacity / (255 * 63 * 512));
        put_u32(out + 8, d->removable ? 11 : 12); /* RemovableMedia / FixedMedia */
        put_u32(out + 12, 255); put_u32(out + 16, 63); put_u32(out + 20, 512);
        put_u64(out + 24, (uint64_t)d->capacity);
        *returned = 40;
        return 1;
    case IOCTL_DISK_GET_DISK_ATTRIBUTES:
        if (out_len < 16) return fail(ERROR_INSUFFICIENT_BUFFER);
        memset(out, 0, 16);
        put_u32(out, 16);
        *returned = 16;
        return 1;
    case IOCTL_DISK_PERFORMANCE:
        if (out_len < 88) return fail(ERROR_INSUFFICIENT_BUFFER);
        if (d->busy) { st.reads += 5; st.writes += 2; }
        memset(out, 0, 88);
        put_u64(out, (uint64_t)st.reads * 4096); put_u64(out + 8, (uint64_t)st.writes * 4096);
        put_u32(out + 40, (uint32_t)st.reads); put_u32(out + 44, (uint32_t)st.writes);
        put_u32(out + 48, d->busy ? 1 : 0);
        *returned = 88;
        ok = 1;
        break;
    case IOCTL_ATA_PASS_THROUGH:
        ok = ata_pass_through(d, &st, in, in_len, out, out_len, returned);
        break;
    case IOCTL_SCSI_PASS_THROUGH:
        ok = scsi_pass_through(d, &st, in, in_len, out, out_len, returned);
        break;
    default:
        return fail(ERROR_INVALID_FUNCTION);
    }
    if (memcmp(&st, &before, sizeof st) != 0) save_state(d->number, st);
    return ok;
}

int DeviceIoControl(intptr_t handle, uint32_t code, const void *in, int in_len, void *out, int out_len, int *returned, void *overlapped)
{
    (void)overlapped;
    int dummy;
    if (!returned) returned = &dummy;
    *returned = 0;
    if (handle < 0 || handle >= MAX_HANDLES || handles[handle].kind == H_NONE) return fail(ERROR_INVALID_HANDLE);

    disk_t disks[MAX_DISKS];
    disk_t *d = find_disk(disks, load_machine(disks, MAX_DISKS), handles[handle].number / MAX_MOUNTS);
    if (!d) return fail(ERROR_FILE_NOT_FOUND); /* the disk went away */

    if (handles[handle].kind == H_VOLUME) {
        if (code != IOCTL_VOLUME_GET_VOLUME_DISK_EXTENTS) return fail(ERROR_INVALID_FUNCTION);
        if (out_len < 32) return fail(ERROR_MORE_DATA);
        memset(out, 0, 32);
        put_u32(out, 1);
        put_u32((uint8_t *)out + 8, (uint32_t)d->number);
        put_u64((uint8_t *)out + 24, (uint64_t)d->capacity);
        *returned = 32;
        return 1;
    }
    return disk_ioctl(d, code, in, in_len, out, out_len, returned);
}

/* ---- Opening ------------------------------------------------------------------------------ */

intptr_t CreateFileW(const uint16_t *name, uint32_t access, uint32_t share, void *security, uint32_t disposition, uint32_t flags, void *template_file)
{
    (void)share; (void)security; (void)disposition; (void)flags; (void)template_file;
    char path[512];
    narrow(name, path, sizeof path);
    disk_t disks[MAX_DISKS];
    int n = load_machine(disks, MAX_DISKS);

    int kind = H_NONE, id = 0, number;
    unsigned volume;
    const disk_t *target = NULL;
    for (int i = 0; i < n && !target; i++)
        if (strcasecmp(path, disks[i].path) == 0) target = &disks[i];
    if (!target && (sscanf(path, "\\\\?\\PhysicalDrive%d", &number) == 1 || sscanf(path, "\\\\.\\PhysicalDrive%d", &number) == 1))
        target = find_disk(disks, n, number);
    if (target) {
        if ((access & (GENERIC_READ | GENERIC_WRITE)) && target->denied) { errno = ERROR_ACCESS_DENIED; return -1; }
        kind = H_DISK;
        id = target->number * MAX_MOUNTS;
    } else if (sscanf(path, "\\\\?\\Volume{4c4d5453-0000-0000-0000-%12x}", &volume) == 1) {
        const disk_t *d = find_disk(disks, n, (int)(volume / MAX_MOUNTS));
        if (d && (int)(volume % MAX_MOUNTS) < d->mount_count) { kind = H_VOLUME; id = (int)volume; }
    }
    if (kind == H_NONE) { errno = ERROR_FILE_NOT_FOUND; return -1; }

    int fd = open("/dev/null", O_RDWR | O_CLOEXEC);
    if (fd < 0 || fd >= MAX_HANDLES) { if (fd >= 0) close(fd); errno = ERROR_INVALID_HANDLE; return -1; }
    handles[fd].kind = kind;
    handles[fd].number = id;
    return fd;
}

/* ---- Volumes: one for each mount point of each disk --------------------------------------- */

static int volume_ids(unsigned *ids)
{
    disk_t disks[MAX_DISKS];
    int n = load_machine(disks, MAX_DISKS), count = 0;
    for (int i = 0; i < n; i++)
        for (int m = 0; m < disks[i].mount_count; m++) ids[count++] = (unsigned)(disks[i].number * MAX_MOUNTS + m);
    return count;
}

static int write_volume_name(unsigned id, uint16_t *buffer, int length)
{
    char name[64];
    snprintf(name, sizeof name, VOLUME_FORMAT, id);
    if ((int)strlen(name) + 1 > length) return fail(ERROR_MORE_DATA);
    widen(name, buffer);
    return 1;
}

intptr_t FindFirstVolumeW(uint16_t *buffer, int length)
{
    unsigned ids[MAX_DISKS * MAX_MOUNTS];
    if (volume_ids(ids) == 0) { errno = ERROR_NO_MORE_FILES; return -1; }
    if (!write_volume_name(ids[0], buffer, length)) return -1;
    int *next = malloc(sizeof *next);
    *next = 1;
    return (intptr_t)next;
}

int FindNextVolumeW(intptr_t find, uint16_t *buffer, int length)
{
    unsigned ids[MAX_DISKS * MAX_MOUNTS];
    int *next = (int *)find;
    if (*next >= volume_ids(ids)) return fail(ERROR_NO_MORE_FILES);
    if (!write_volume_name(ids[*next], buffer, length)) return 0;
    (*next)++;
    return 1;
}

int FindVolumeClose(intptr_t find)
{
    free((void *)find);
    return 1;
}

int GetVolumePathNamesForVolumeNameW(const uint16_t *volume_name, uint16_t *buffer, int length, int *returned)
{
    char name[128];
    unsigned id;
    narrow(volume_name, name, sizeof name);
    disk_t disks[MAX_DISKS];
    int n = load_machine(disks, MAX_DISKS);
    const disk_t *d = sscanf(name, "\\\\?\\Volume{4c4d5453-0000-0000-0000-%12x}", &id) == 1 ? find_disk(disks, n, (int)(id / MAX_MOUNTS)) : NULL;
    if (!d || (int)(id % MAX_MOUNTS) >= d->mount_count) return fail(ERROR_FILE_NOT_FOUND);

    /* A list of NUL-terminated names closed by one more NUL. */
    const char *mount = d->mounts[id % MAX_MOUNTS];
    int needed = (int)strlen(mount) + 2;
    if (returned) *returned = needed;
    if (length < needed) return fail(ERROR_MORE_DATA);
    widen(mount, buffer);
    buffer[needed - 1] = 0;
    return 1;
}
