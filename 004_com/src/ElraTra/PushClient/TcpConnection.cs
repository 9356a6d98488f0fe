/*
 * Wraps one TCP socket and its network stream for the push client. Init or the properties set the
 * target address, port and send timeout, and Connect opens the socket and takes its stream. The
 * send and read methods then all work on that one shared stream until Close drops both. Connect
 * must run before any send or read, because only Connect creates the stream. Each ReadData call
 * returns exactly the number of bytes asked for or throws.
 */
using System;
using System.Net.Sockets;
using System.Net;
using System.IO;

namespace ElraTra.PushClient
{
    public class TcpConnection
    {
        /// <summary>
        /// 连接地址
        /// </summary>
        private string ip;
        public string Ip
        {
            set
            {
                this.ip = value;
            }
            get
            {
                return this.ip;
            }
        }

        /// <summary>
        /// 连接端口号
        /// </summary>
        private int port;
        public int Port
        {
            set
            {
                this.port = value;
            }
            get
            {
                return this.port;
            }
        }

        /// <summary>
        /// 发送缓冲区超时时间  ms为单位
        /// </summary>
        private int sendTimeout = 10000;
        /// <summary>
        /// Applied only when Connect creates a new TcpClient, so changing it after connecting does
        /// not affect the current socket.
        /// </summary>
        public int SendTimeout
        {
            set
            {
                this.sendTimeout = value;
            }
            get
            {
                return this.sendTimeout;
            }
        }

        /// <summary>
        /// Tcp连接
        /// </summary>
        private TcpClient tcpClient;

        private NetworkStream nStream;

        /// <summary>
        /// Only stores the values; nothing is opened until Connect runs.
        /// </summary>
        internal void Init(string ip, int port,int sendTimeout)
        {
            this.ip = ip;
            this.port = port;
            this.sendTimeout = sendTimeout;
        }

        /// <summary>
        /// 建立连接
        /// </summary>
        internal void Connect(int timeOut)
        {
            // Releases any previous stream and socket first, so calling Connect again replaces the
            // old connection instead of leaking it.
            Close();

            tcpClient = new TcpClient();
            tcpClient.SendTimeout = sendTimeout;
            // A receive timeout of 0 makes socket reads wait indefinitely; the timed ReadData
            // limits the wait with its own wait handle instead.
            tcpClient.ReceiveTimeout = 0;

            // IPAddress.Parse accepts only a literal IP address; a host name throws
            // FormatException before any connect attempt.
            IAsyncResult ar = tcpClient.BeginConnect(IPAddress.Parse(ip), port, null, null);

            // Waits up to timeOut milliseconds. If the connect has not finished by then,
            // IOException is thrown and the new client stays in tcpClient until the next Connect
            // or Close.
            if (!ar.AsyncWaitHandle.WaitOne(timeOut, false))
                throw new IOException("连接超时");

            // EndConnect rethrows any failure of the connect itself, such as a refused connection.
            tcpClient.EndConnect(ar);
            nStream = tcpClient.GetStream();
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        internal void Close()
        {
            // Each part is set to null after closing, so a second Close, or a Close before any
            // Connect, does nothing.
            if (nStream != null)
            {
                nStream.Close();
                nStream = null;
            }

            if (tcpClient != null)
            {
                tcpClient.Close();
                tcpClient = null;
            }
        }

        internal void SendData(byte[] buffer)
        {
            nStream.Write(buffer, 0, buffer.Length);
            nStream.Flush();
        }

        /// <summary>
        /// 发送信息
        /// </summary>
        internal void SendData(byte[] buffer, int timeOut)
        {
            // The write timeout stays on the stream, so later calls to the one-argument SendData
            // use it too.
            nStream.WriteTimeout = timeOut;
            SendData(buffer);
        }

        /// <summary>
        /// 异步发送信息
        /// </summary>
        internal void SendDataAsync(byte[] buffer,CallBackResult finishOpt)
        {
            // Returns as soon as the write is started. finishOpt is called later from the
            // completion callback, with true on success or with false and the exception on
            // failure.
            nStream.BeginWrite(buffer,0,buffer.Length,delegate(IAsyncResult ia)
            {
                try
                {
                    nStream.EndWrite(ia);

                    if (finishOpt != null)
                        finishOpt(true, null, null);
                }
                catch (Exception ex)
                {
                    if (finishOpt != null)
                        finishOpt(false, null, ex);
                }
            }, null);
        }

        /// <summary>
        /// 接收信息
        /// </summary>
        internal void ReadData(int readLen,out byte[] buffer)
        {
            if(readLen <= 0)
                throw new ArgumentException("错误的参数");

            buffer = new byte[readLen];

            int readCount = 0;
            // Read may return fewer bytes than asked. For example, with readLen 8, a first read of
            // 5 leaves readCount at 5, so the next pass asks for 3 bytes at offset 5.
            while (readCount < readLen)
            {
                int count = nStream.Read(buffer, readCount, readLen - readCount);
                // A result of 0 means the remote side closed the stream; the loop stops and the
                // length check below throws.
                if (count <= 0)
                    break;
                readCount += count;
            }

            if (readCount != readLen)
                throw new IOException("接收消息出错");
        }

        /// <summary>
        /// 读取消息长度和消息
        /// </summary>
        internal void ReadData(int readLen, int timeOut, out byte[] buffer)
        {
            if (readLen <= 0)
                throw new ArgumentException("错误的参数");

            buffer = new byte[readLen];

            int readCount = 0;
            while (readCount < readLen)
            {
                IAsyncResult ia = nStream.BeginRead(buffer, readCount, readLen - readCount, null, null);

                // The timeout applies to each chunk, not to the whole read: with timeOut 5000 and
                // three partial reads, the call can take up to 15 seconds.
                if(!ia.AsyncWaitHandle.WaitOne(timeOut,false))
                {
                    // The connection is closed on timeout, so Connect must run again before the
                    // next send or read.
                    Close();
                    throw new Exception("等待信息超时");
                }

                int count = nStream.EndRead(ia);
                if (count <= 0)
                    break;
                readCount += count;
            }

            if(readCount != readLen)
                throw new IOException("接收消息出错");

        }
    }
}
