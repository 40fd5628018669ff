/* Stand-in for the device-manager DLLs driverman.dll, driverman3.dll, driverman5.dll,
   driverman9.dll and driverman32.dll (the "32" entry points) that PostInstall calls.
   It keeps the services and lower filters it was given for later calls in the same process
   and logs every call (common.h). */
#include <stdlib.h>
#include <string.h>
#include "common.h"

#define MAX_NAMES 32

static char *services[MAX_NAMES];
static char *filters[MAX_NAMES];
static int manager_started;
static int model;

static int find_name(char **names, const char *name)
{
    for (int i = 0; i < MAX_NAMES; i++)
        if (names[i] != NULL && strcmp(names[i], name) == 0)
            return i;
    return -1;
}

static int add_name(char **names, const char *name)
{
    if (find_name(names, name) >= 0)
        return 1;
    for (int i = 0; i < MAX_NAMES; i++)
        if (names[i] == NULL) {
            names[i] = strdup(name);
            return 1;
        }
    return 0;
}

static int remove_name(char **names, const char *name)
{
    int i = find_name(names, name);
    if (i < 0)
        return 0;
    free(names[i]);
    names[i] = NULL;
    return 1;
}


static void start_manager(int present_only) { stub_log("StartCSetupDIMgr(%d)", present_only); manager_started = 1; }
void StartCSetupDIMgr(int present_only) { start_manager(present_only); }
void StartCSetupDIMgr32(int present_only) { start_manager(present_only); }

static void stop_manager(void) { stub_log("StopCSetupDIMgr()"); manager_started = 0; }
void StopCSetupDIMgr(void) { stop_manager(); }
void StopCSetupDIMgr32(void) { stop_manager(); }

static int enum_devices(void) { stub_log("Enum()"); return manager_started; }
int Enum(void) { return enum_devices(); }
int Enum32(void) { return enum_devices(); }

static int filter_present(const char *name) { stub_log("IsLowerFilterPresent(%s)", name); return find_name(filters, name) >= 0; }
int IsLowerFilterPresent(const char *name) { return filter_present(name); }
int IsLowerFilterPresent32(const char *name) { return filter_present(name); }

/* A hardware id is found once the manager runs and a supported model was set. */
static int find_hardware(const char *id, int start) { stub_log("FindHardwareID(%s, %d)", id, start); return manager_started && model != 0; }
int FindHardwareID(const char *id, int start) { return find_hardware(id, start); }
int FindHardwareID32(const char *id, int start) { return find_hardware(id, start); }

static char *add_filter(const char *name) { stub_log("AddLowerFilter(%s)", name); add_name(filters, name); return strdup(name); }
char *AddLowerFilter(const char *name) { return add_filter(name); }
char *AddLowerFilter32(const char *name) { return add_filter(name); }

static int remove_filter(const char *name) { stub_log("RemoveLowerFilter(%s)", name); return remove_name(filters, name); }
int RemoveLowerFilter(const char *name) { return remove_filter(name); }
int RemoveLowerFilter32(const char *name) { return remove_filter(name); }

static int install_service(const char *name, const char *path, const char *description)
{
    stub_log("InstallService(%s, %s, %s)", name, path, description);
    return add_name(services, name);
}
int InstallService(const char *name, const char *path, const char *description) { return install_service(name, path, description); }
int InstallService32(const char *name, const char *path, const char *description) { return install_service(name, path, description); }

static int remove_service(const char *name) { stub_log("RemoveService(%s)", name); return remove_name(services, name); }
int RemoveService(const char *name) { return remove_service(name); }
int RemoveService32(const char *name) { return remove_service(name); }

static int start_service(const char *name) { stub_log("_StartService(%s)", name); return find_name(services, name) >= 0; }
int _StartService(const char *name) { return start_service(name); }
int _StartService32(const char *name) { return start_service(name); }

static int stop_service(const char *name) { stub_log("_StopService(%s)", name); return find_name(services, name) >= 0; }
int _StopService(const char *name) { return stop_service(name); }
int _StopService32(const char *name) { return stop_service(name); }

static void set_model(int z) { stub_log("set_z(%d)", z); model = z; }
void set_z(int z) { set_model(z); }
void set_z32(int z) { set_model(z); }
