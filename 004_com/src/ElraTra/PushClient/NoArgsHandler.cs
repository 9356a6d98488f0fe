/*
 * Declares an internal void callback type that takes no arguments.
 */
using System.Net.Sockets;

namespace ElraTra.PushClient
{
    internal delegate void NoArgsHandler();
}
