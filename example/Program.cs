/*
 * Shows two uses of the library in turn. It throws an out-of-range exception that carries a native
 * file and line, and catches it through the GenericException base. It then fills a DeviceElement
 * with a device, its current driver and groups of candidate drivers, and prints them.
 */
using System;
using System.Collections.Generic;
using GenICam_3_0.Base;
using SpinSwitchLibrary;

try
{
    throw new OutOfRangeException("Value 300 is above the maximum 255", "IntegerNode.cpp", 118);
}
catch (GenericException e)
{
    // The int cast unboxes the line stored in Data, so this relies on the three-argument
    // constructor having set it.
    Console.WriteLine($"{e.GetType().Name}: {e.Message} ({e.Data["Native.Filename"]}, line {(int)e.Data["Native.FileLine"]})");
}

var element = new DeviceElement();
element.device = new Device("USB3 Camera", "USB\\VID_1E10&PID_3300\\0001", DeviceType.InvalidDevice, InterfaceType.InvalidInterface);
element.driver = new Driver("Vendor USB3 Driver", new DateTime(2019, 3, 12), "2.3.0.1", "Vendor", "oem12.inf");
element.list = new List<List<Driver>>
{
    new List<Driver> { element.driver, new Driver("Vendor USB3 Driver", new DateTime(2020, 7, 1), "2.4.0.0", "Vendor", "oem15.inf") },
    new List<Driver> { new Driver("Generic USB Video", new DateTime(2006, 6, 21), "10.0.0.1", "Microsoft", "usbvideo.inf") },
};

Console.WriteLine($"Device {element.device.Name} [{element.device.InstanceId}] {element.device.DevType}/{element.device.InterfaceType}");
Console.WriteLine($"  current driver: {Describe(element.driver)}");
// Groups print numbered from 1, and group 1 repeats the current driver because the same object was
// placed there.
for (int i = 0; i < element.list.Count; i++)
{
    foreach (Driver d in element.list[i])
    {
        Console.WriteLine($"  group {i + 1}: {Describe(d)}");
    }
}

static string Describe(Driver d) => $"{d.Name} {d.Version} ({d.Date:yyyy-MM-dd}, {d.Provider}, {d.INFPath})";
