/*
 * Builds two DeviceListData entries, one with unicable fields set, and prints each entry's fields
 * on one line.
 */
#:project ../src/VisualBasic1.csproj
using BrireLix;

// Fields the first initializer leaves out keep DeviceListData's default values.
DeviceListData[] entries = {
    new() { devicename = "Tuner 0", devicepath = "/dev/dvb/adapter0", devicetype = 1 },
    new() { devicename = "Tuner 1", devicepath = "/dev/dvb/adapter1", devicetype = 1,
        unicable_supported = 1, unicable_enabled = 1, unicable_satcr = 2, unicable_frequency = 1210 },
};
foreach (var e in entries)
    System.Console.WriteLine($"{e.devicename} {e.devicepath} {e.devicetype} {e.unicable_supported} {e.unicable_enabled} {e.unicable_satcr} {e.unicable_frequency}");
