/*
 * Declares a public generic void callback that receives one message of type T.
 */
using System.Net.Sockets;

namespace ElraTra.PushClient
{
    public delegate void NotifyHandler<T>(T msg);
}
