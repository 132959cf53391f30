// STAND-IN for a GBXPOINT matrix video router on a serial line, the device that
// AlriRia.VideoRouter's binary driver (BinaryRouterDevice) talks to. It is not the router: it
// plays its protocol on a pseudo-terminal whose slave path stands for the serial port. It keeps
// its own routing table, applies the switch frames AA 55 TT II OO (TT 01 video, 02 audio, 03 both;
// input and output zero-based), answers the status query AA 55 08 with 1B 21 08, one video byte
// and one audio byte per output, and records every frame, presets (AA 55 7n) included. SerialPort
// turns DTR and RTS on, which a pty refuses: the driver's process must run under ptyshim.sh.
using System;
using System.Collections.Generic;
using System.Threading;

namespace VideoRouterStandIn;

public sealed class RouterStandIn : IDisposable
{
    private readonly Pty pty = new Pty();
    private readonly int[] video, audio;
    private readonly List<byte[]> frames = new();
    private readonly Thread reader;
    private volatile bool stop;

    /// <summary>The pty slave path, the "serial port" the driver opens.</summary>
    public string PortName => pty.Name;

    /// <summary>When set, a status reply carries one byte too many.</summary>
    public bool WrongLength { get; set; }

    /// <summary>Starts with output k routed from input k (or input 1 past the inputs).</summary>
    public RouterStandIn(int inputs, int outputs)
    {
        video = new int[outputs + 1];
        audio = new int[outputs + 1];
        for (int o = 1; o <= outputs; o++) video[o] = audio[o] = o <= inputs ? o : 1;
        reader = new Thread(Run) { IsBackground = true, Name = "RouterStandIn" };
        reader.Start();
    }

    public byte[][] Frames { get { lock (frames) return frames.ToArray(); } }
    public int Video(int output) { lock (frames) return video[output]; }
    public int Audio(int output) { lock (frames) return audio[output]; }

    /// <summary>Switches an output from the router's own panel.</summary>
    public void Route(int input, int output) { lock (frames) video[output] = audio[output] = input; }

    private void Run()
    {
        var buffer = new List<byte>();
        var chunk = new byte[256];
        while (!stop)
        {
            int n = pty.Read(chunk, 50);
            if (n <= 0) continue;
            buffer.AddRange(chunk.AsSpan(0, n).ToArray());
            while (Take(buffer)) { }
        }
    }

    /// <summary>Handles the first whole frame in the buffer; false when none is whole yet.</summary>
    private bool Take(List<byte> buffer)
    {
        int start = 0;
        while (start + 1 < buffer.Count && !(buffer[start] == 0xAA && buffer[start + 1] == 0x55)) start++;
        buffer.RemoveRange(0, start);
        if (buffer.Count < 3) return false;
        byte type = buffer[2];
        int length = type >= 1 && type <= 3 ? 5 : 3;
        if (buffer.Count < length) return false;
        byte[] frame = buffer.GetRange(0, length).ToArray();
        buffer.RemoveRange(0, length);
        lock (frames)
        {
            frames.Add(frame);
            int output = length == 5 ? frame[4] + 1 : 0;
            if (length == 5 && output < video.Length)
            {
                if (type != 2) video[output] = frame[3] + 1;
                if (type != 1) audio[output] = frame[3] + 1;
            }
            if (type == 0x08) Reply();
        }
        return true;
    }

    private void Reply()
    {
        int outputs = video.Length - 1;
        var reply = new List<byte> { 0x1B, 0x21, 0x08 };
        for (int o = 1; o <= outputs; o++) reply.Add((byte)(video[o] - 1));
        for (int o = 1; o <= outputs; o++) reply.Add((byte)(audio[o] - 1));
        if (WrongLength) reply.Add(0);
        byte[] bytes = reply.ToArray();
        pty.Write(bytes);
    }

    public void Dispose()
    {
        stop = true;
        reader.Join();
        pty.Dispose();
    }
}
