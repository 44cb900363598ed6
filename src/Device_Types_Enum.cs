namespace IDATA_Plus_Monitor
{
    /// <summary>
    /// Kinds of device the monitor tracks.
    /// </summary>
    public enum Device_Types_Enum
    {
        IData_Device,
        FD_Device
    }

    /// <summary>
    /// The device kind that the settings file treats as IData.
    /// </summary>
    public static class Firmware_Enumerator
    {
        public const Device_Types_Enum DEVICE_TYPE_IDATA = Device_Types_Enum.IData_Device;
    }
}
