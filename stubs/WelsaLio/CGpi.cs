// STAND-IN for the GPI boxes (AlriRia.CGpi: AP16, Telnet32, DataEng, Pigtek, LabJack_U3). Their
// protocols are not in the files, and the boxes are devices, so they are not rebuilt: this class
// plays one box in-process. It keeps 16 input and 16 output bits (numbered from 1; a byte port p
// holds outputs 8*(p-1)+1 .. 8*p), applies _WriteBit and _WriteByte to the outputs, and reports
// its bits through _evStatus on _TimerExecute: at the first tick after _Open and whenever they
// changed. The inputs stay off: nothing wired to the stand-in can switch them.
using System;

namespace AlriRia
{
    public class CGpi
    {
        public enum EnumType
        {
            AP16,
            Telnet32,
            DataEng,
            Pigtek,
            LabJack_U3,
        }

        public enum EnumError
        {
            Open,
            Read,
            Write,
            TimeoutReadStatus,
        }

        public delegate void ErrorEventHandler(string Key, EnumError iType, string _Description);
        public delegate void StatusEventHandler(string Key, bool[] vInput, bool[] vOutput);

        public event ErrorEventHandler _evError;
        public event StatusEventHandler _evStatus;

        public string _Key;
        public EnumType _Type;
        public string _Port;
        public int _BaudRate;
        public int _WaitAfterWrite;
        public int _TimerTick;
        public int _TimeoutReadStatus;

        private readonly bool[] _input = new bool[16];
        private readonly bool[] _output = new bool[16];
        private bool _open;
        private bool _changed;

        public bool _Open(string device)
        {
            _open = true;
            _changed = true;
            return true;
        }

        public void _Close() => _open = false;

        public bool _IsOpen() => _open;

        public void _WriteBit(int bit, bool value)
        {
            if (!_open || bit < 1 || bit > _output.Length)
            {
                _evError?.Invoke(_Key, EnumError.Write, "Bit " + bit);
                return;
            }
            _changed |= _output[bit - 1] != value;
            _output[bit - 1] = value;
        }

        public void _WriteByte(int port, int value)
        {
            if (!_open || port < 1 || port * 8 > _output.Length)
            {
                _evError?.Invoke(_Key, EnumError.Write, "Port " + port);
                return;
            }
            for (int i = 0; i < 8; i++)
            {
                _WriteBit(8 * (port - 1) + i + 1, (value & (1 << i)) != 0);
            }
        }

        public void _TimerExecute()
        {
            if (!_open || !_changed)
                return;
            _changed = false;
            _evStatus?.Invoke(_Key, (bool[])_input.Clone(), (bool[])_output.Clone());
        }
    }
}
