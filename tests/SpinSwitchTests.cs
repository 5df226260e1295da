/*
 * Pins the plain-data behaviour of Device, Driver and DeviceElement. Parameterless construction
 * gives null strings, the Invalid enum members and DateTime.MinValue. Constructor arguments come
 * back unchanged through the properties. DeviceElement's fields hold exactly the references
 * assigned to them.
 */
using System;
using System.Collections.Generic;
using SpinSwitchLibrary;
using Xunit;

public class SpinSwitchTests
{
    [Fact]
    public void DeviceIsUnfilledByDefaultAndKeepsWhatItIsGiven()
    {
        var empty = new Device();
        Assert.Null(empty.Name);
        Assert.Null(empty.InstanceId);
        Assert.Equal(DeviceType.InvalidDevice, empty.DevType);
        Assert.Equal(InterfaceType.InvalidInterface, empty.InterfaceType);

        // Casting 1 and 2 yields enum values that have no declared member, and the asserts show
        // they are stored as given without any check.
        var cam = new Device("Cam", "USB\\VID_1E10", (DeviceType)1, (InterfaceType)2);
        Assert.Equal("Cam", cam.Name);
        Assert.Equal("USB\\VID_1E10", cam.InstanceId);
        Assert.Equal((DeviceType)1, cam.DevType);
        Assert.Equal((InterfaceType)2, cam.InterfaceType);
    }

    [Fact]
    public void DriverHasNoDateByDefaultAndKeepsWhatItIsGiven()
    {
        var empty = new Driver();
        Assert.Null(empty.Name);
        Assert.Null(empty.Version);
        Assert.Null(empty.Provider);
        Assert.Null(empty.INFPath);
        Assert.Equal(DateTime.MinValue, empty.Date);

        var date = new DateTime(2020, 5, 1);
        var driver = new Driver("UsbCam", date, "2.1.0", "Vendor", "oem1.inf");
        Assert.Equal("UsbCam", driver.Name);
        Assert.Equal(date, driver.Date);
        Assert.Equal("2.1.0", driver.Version);
        Assert.Equal("Vendor", driver.Provider);
        Assert.Equal("oem1.inf", driver.INFPath);
    }

    [Fact]
    public void DeviceElementStartsReadableAndHoldsWhatACallerSets()
    {
        // The nested reads below show that device and driver can be read straight after
        // construction, while list starts null and must be set before it is iterated.
        var element = new DeviceElement();
        Assert.Null(element.device.Name);
        Assert.Equal(DeviceType.InvalidDevice, element.device.DevType);
        Assert.Equal(DateTime.MinValue, element.driver.Date);
        Assert.Null(element.list);

        var device = new Device("Cam", "id", DeviceType.InvalidDevice, InterfaceType.InvalidInterface);
        var current = new Driver("UsbCam", DateTime.MinValue, "2.1.0", "Vendor", "oem1.inf");
        var groups = new List<List<Driver>> { new List<Driver> { current }, new List<Driver>() };
        element.device = device;
        element.driver = current;
        element.list = groups;
        // Assert.Same compares references, so the element keeps the very objects assigned rather
        // than copies of them.
        Assert.Same(device, element.device);
        Assert.Same(current, element.driver);
        Assert.Same(groups, element.list);
    }
}
