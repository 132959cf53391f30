/*
 * Connects a projector over TCP. ParseAddress must run first, because ConnectAsync ignores its
 * argument and dials the stored host and port.
 */
using System;
using System.Globalization;
using System.Net.Sockets;
using System.Threading.Tasks;
using WelsaLio.Device;
using WelsaLio.Device.Device;

/// <summary>
/// The projector link over TCP (bracket frames, TcpDevice). The address is "host:port".
/// </summary>
internal sealed class TcpProjectorLink : ProjectorLinkBase
{
    private string host;
    private int port;

    protected override void ParseAddress(string address)
    {
        var colon = (address ?? string.Empty).LastIndexOf(':');
        if (colon <= 0)
        {
            throw new FormatException("The projector's address must be host:port: " + address);
        }

        port = int.Parse(address.Substring(colon + 1), CultureInfo.InvariantCulture);
        host = address.Substring(0, colon);
    }

    protected override async ValueTask<ADeviceBase> ConnectAsync(string address)
    {
        var client = new TcpClient();
        try
        {
            await client.ConnectAsync(host, port).ConfigureAwait(false);
        }
        catch (SocketException ex)
        {
            // The unconnected client is disposed before the socket error is rethrown as
            // ProjectorConnectException.
            client.Dispose();
            throw new ProjectorConnectException(ex.Message, ex);
        }

        return new TcpDevice(client, this);
    }
}
