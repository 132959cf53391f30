namespace WelsaLio.Utils
{
    /// <summary>
    /// A message queued for a device: a command and its value.
    /// </summary>
    internal readonly struct DeviceCommand
    {
        private readonly string _command;
        private readonly string _value;

        public DeviceCommand(string command, string value)
        {
            _command = command;
            _value = value;
        }

        public string GetCommand()
        {
            return _command;
        }

        public string GetValue()
        {
            return _value;
        }
    }
}
