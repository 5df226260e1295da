namespace SpinSwitchLibrary
{
    /// <summary>
    /// Kind of a device. Only the value the code uses is declared: InvalidDevice marks an unfilled entry.
    /// </summary>
    enum DeviceType
    {
        InvalidDevice
    }

    /// <summary>
    /// Kind of the interface a device is attached through. InvalidInterface marks an unfilled entry.
    /// </summary>
    enum InterfaceType
    {
        InvalidInterface
    }
}
