// STAND-IN for a video router (see RouterStandIn.cs). Started by hand: prints the pty path to
// give the device as its port, then plays an INPUTSxOUTPUTS router (default 8x8) until Enter.
using System;
using VideoRouterStandIn;

int inputs = args.Length > 0 ? int.Parse(args[0]) : 8;
int outputs = args.Length > 1 ? int.Parse(args[1]) : inputs;
using var router = new RouterStandIn(inputs, outputs);
Console.WriteLine(router.PortName);
Console.ReadLine();
