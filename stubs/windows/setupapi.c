/*
 * Stand-in for setupapi.dll: the disk interface class lists one interface for each disk line of
 * the simulated machine (machine.h), with its interface path and friendly name.
 */
#include "machine.h"

#define SPDRP_FRIENDLYNAME 12
#define REG_SZ 1

/* Any value but INVALID_HANDLE_VALUE: every call reads the machine file afresh. */
intptr_t SetupDiGetClassDevsW(const void *class_guid, const void *enumerator, void *parent, uint32_t flags)
{
    (void)class_guid; (void)enumerator; (void)parent; (void)flags;
    return 0x5E7;
}

/* SP_DEVICE_INTERFACE_DATA (x64): cbSize, InterfaceClassGuid@4, Flags@20, Reserved@24 (here: index + 1). */
int SetupDiEnumDeviceInterfaces(intptr_t set, void *device_info, const void *class_guid, uint32_t index, uint8_t *data)
{
    (void)set; (void)device_info;
    disk_t disks[MAX_DISKS];
    if ((int)index >= load_machine(disks, MAX_DISKS)) return fail(ERROR_NO_MORE_ITEMS);
    if (!data || get_u32(data) != 32) return fail(ERROR_INVALID_USER_BUFFER);
    memcpy(data + 4, class_guid, 16);
    put_u32(data + 20, 1); /* SPINT_ACTIVE */
    put_u64(data + 24, index + 1);
    return 1;
}

/* SP_DEVINFO_DATA (x64): cbSize, ClassGuid@4, DevInst@20, Reserved@24 (here: index + 1). */
int SetupDiGetDeviceInterfaceDetailW(intptr_t set, const uint8_t *data, uint8_t *detail, int size, int *required, uint8_t *device_info)
{
    (void)set;
    disk_t disks[MAX_DISKS];
    int n = load_machine(disks, MAX_DISKS);
    int index = data ? (int)get_u64(data + 24) - 1 : -1;
    if (index < 0 || index >= n) return fail(ERROR_INVALID_PARAMETER);

    int needed = 4 + 2 * ((int)strlen(disks[index].path) + 1);
    if (required) *required = needed;
    if (!detail || size < needed) return fail(ERROR_INSUFFICIENT_BUFFER);
    if (get_u32(detail) != 8) return fail(ERROR_INVALID_USER_BUFFER);
    widen(disks[index].path, (uint16_t *)(detail + 4));

    if (device_info) {
        if (get_u32(device_info) != 32) return fail(ERROR_INVALID_USER_BUFFER);
        put_u32(device_info + 20, (uint32_t)disks[index].number + 1);
        put_u64(device_info + 24, (uint64_t)index + 1);
    }
    return 1;
}

int SetupDiGetDeviceRegistryPropertyW(intptr_t set, const uint8_t *device_info, uint32_t property, uint32_t *reg_type, uint8_t *buffer, int size, int *required)
{
    (void)set;
    disk_t disks[MAX_DISKS];
    int n = load_machine(disks, MAX_DISKS);
    int index = device_info ? (int)get_u64(device_info + 24) - 1 : -1;
    if (index < 0 || index >= n) return fail(ERROR_INVALID_PARAMETER);
    if (property != SPDRP_FRIENDLYNAME || !disks[index].friendly[0]) return fail(ERROR_INVALID_DATA);

    int needed = 2 * ((int)strlen(disks[index].friendly) + 1);
    if (required) *required = needed;
    if (reg_type) *reg_type = REG_SZ;
    if (!buffer || size < needed) return fail(ERROR_INSUFFICIENT_BUFFER);
    widen(disks[index].friendly, (uint16_t *)buffer);
    return 1;
}

int SetupDiDestroyDeviceInfoList(intptr_t set)
{
    (void)set;
    return 1;
}
