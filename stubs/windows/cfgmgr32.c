/*
 * Stand-in for cfgmgr32.dll: every disk of the simulated machine (machine.h) is a started device
 * node without a problem. setupapi's stand-in hands out DevInst = disk number + 1.
 */
#include "machine.h"

#define CR_SUCCESS 0x00
#define CR_NO_SUCH_DEVNODE 0x0D
#define DN_DRIVER_LOADED 0x02
#define DN_STARTED 0x08

uint32_t CM_Get_DevNode_Status(uint32_t *status, uint32_t *problem, uint32_t dev_inst, uint32_t flags)
{
    (void)flags;
    disk_t disks[MAX_DISKS];
    if (dev_inst == 0 || !find_disk(disks, load_machine(disks, MAX_DISKS), (int)dev_inst - 1)) return CR_NO_SUCH_DEVNODE;
    *status = DN_DRIVER_LOADED | DN_STARTED;
    *problem = 0;
    return CR_SUCCESS;
}
