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
}
