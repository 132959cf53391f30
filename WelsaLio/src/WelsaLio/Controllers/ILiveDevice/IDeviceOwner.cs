namespace WelsaLio.Controllers.ILiveDevice
{
    /// <summary>
    /// The owner of a device connection (ADeviceBase): takes its status and errors and gives the
    /// delay between two status polls, in milliseconds (0 or less: no polling).
    /// </summary>
    internal interface IDeviceOwner
    {
        void Notify(AlriRia.CProjector.S_Status[] statuses);
        long GetPollInterval();
        void Error(string message);
    }
}
