/*
 * Keeps a TCP link to a push server for one phone number and exchanges protobuf MessageDefine
 * frames, each prefixed with a 4-byte big-endian length. Start launches a background reader thread
 * and a keep-alive timer. The reader connects, logs in and reads frames until an exception. It
 * then waits five seconds and reconnects while running is set. Incoming ring, answer and release
 * requests are acknowledged first and then raised as events on the reader thread. All writes, and
 * the connect and close, go through sendLock so frames from the timer, the reader and callers
 * never interleave.
 */
using System;
using System.IO;
using System.Threading;
using com.elratra.pushserver.protocol;
using ProtoBuf;

namespace ElraTra.PushClient
{
    /// <summary>
    /// 推送客户端：连接推送服务器，登录后保持心跳，接收来电、接听、挂机的推送并回复，发起外呼。
    /// 每条消息是一个MessageDefine，前面是4字节大端的消息长度。断线后每5秒重连。
    /// </summary>
    public class PushClient
    {
        public event NotifyHandler<RingRequestMessage> RingingEvent;
        public event NotifyHandler<AnswerRequestMessage> AnswerCallEvent;
        public event NotifyHandler<ReleaseRequestMessage> FinishCallEvent;

        /// <summary>
        /// Keep-alive period in milliseconds; the first ActiveRequest is sent one interval after
        /// Start.
        /// </summary>
        private const int ActiveInterval = 30000;
        private const int ReconnectInterval = 5000;

        private readonly TcpConnection connection = new TcpConnection();
        private readonly object sendLock = new object();
        private readonly string entId;
        private readonly long userId;
        private readonly string phoneNumber;
        /// <summary>
        /// Last assigned outgoing sequence number; only changed inside Send under sendLock.
        /// </summary>
        private uint sequence;
        /// <summary>
        /// Volatile because Stop clears it on the caller's thread while Run reads it on the reader
        /// thread.
        /// </summary>
        private volatile bool running;
        private Thread readThread;
        private Timer activeTimer;

        /// <summary>
        /// pushNodeUrl为推送服务器地址，形如"127.0.0.1:8090"
        /// </summary>
        public PushClient(string pushNodeUrl, string entId, long userId, string phoneNumber)
        {
            // Expects exactly "host:port"; without a colon the index throws, and a non-numeric
            // port makes int.Parse throw.
            string[] hostAndPort = pushNodeUrl.Split(':');
            connection.Init(hostAndPort[0], int.Parse(hostAndPort[1]), 10000);
            this.entId = entId;
            this.userId = userId;
            this.phoneNumber = phoneNumber;
        }

        public void Start()
        {
            running = true;
            readThread = new Thread(Run) { IsBackground = true, Name = "PushClient" };
            readThread.Start();
            // The timer sends whether or not the link is up; Send then just returns false.
            activeTimer = new Timer(delegate { Send(new MessageDefine { type = MessageType.ActiveRequest, activeRequestMessage = new ActiveRequestMessage { phoneNumber = phoneNumber } }); }, null, ActiveInterval, ActiveInterval);
        }

        public void Stop()
        {
            // Cleared first so Run stops reconnecting once its current attempt ends.
            running = false;
            if (activeTimer != null)
                activeTimer.Dispose();
            // Logout is attempted before closing; if the link is down Send returns false and
            // closing goes ahead.
            Send(new MessageDefine { type = MessageType.LogoutRequest, logoutRequestMessage = new LogoutRequestMessage { phoneNumber = phoneNumber } });
            lock (sendLock)
                connection.Close();
        }

        /// <summary>
        /// 外呼：callingNumber为被叫号码，callbackNumber为先回呼的本机号码，displayNumber为对方看到的号码
        /// </summary>
        public void StartDial(string callingNumber, string callbackNumber, string displayNumber, CallBackResult callBack)
        {
            // The field mapping is not one-to-one: callbackNumber is sent as callingNumber and
            // callingNumber as calledNumber.
            SetupRequestMessage setup = new SetupRequestMessage { callingNumber = callbackNumber, calledNumber = callingNumber, callerDisp = displayNumber, phoneNumber = phoneNumber, entId = entId };
            bool sent = Send(new MessageDefine { type = MessageType.SetupRequest, setupRequestMessage = setup });
            // The callback only reports whether the request frame was written, with an error text
            // on failure and null as its third argument; the call outcome is not awaited.
            if (callBack != null)
                callBack(sent, sent ? null : "推送服务器未连接", null);
        }

        private bool Send(MessageDefine message)
        {
            lock (sendLock)
            {
                try
                {
                    // Messages that already carry a sequence keep it; others get the next number,
                    // starting at 1.
                    message.version = 1;
                    if (message.sequence == 0)
                        message.sequence = ++sequence;
                    MemoryStream body = new MemoryStream();
                    Serializer.Serialize(body, message);
                    // Example: a 300-byte body gives the header bytes 0, 0, 1, 44.
                    int length = (int)body.Length;
                    byte[] frame = new byte[length + 4];
                    frame[0] = (byte)(length >> 24);
                    frame[1] = (byte)(length >> 16);
                    frame[2] = (byte)(length >> 8);
                    frame[3] = (byte)length;
                    Array.Copy(body.ToArray(), 0, frame, 4, length);
                    connection.SendData(frame);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }

        private void Run()
        {
            while (running)
            {
                try
                {
                    // Connecting under sendLock keeps Send from writing to a half-opened
                    // connection.
                    lock (sendLock)
                        connection.Connect(10000);
                    // Login is sent on every connect, so a reconnect logs in again.
                    Send(new MessageDefine { type = MessageType.LoginRequest, loginRequestMessage = new LoginRequestMessage { entId = entId, userId = userId, phoneNumber = phoneNumber } });
                    while (running)
                    {
                        byte[] header, body;
                        connection.ReadData(4, out header);
                        // Rebuilds the big-endian length from the header: bytes 0, 0, 1, 44 give
                        // 300, which is then read as the body.
                        connection.ReadData((header[0] << 24) | (header[1] << 16) | (header[2] << 8) | header[3], out body);
                        Receive(Serializer.Deserialize<MessageDefine>(new MemoryStream(body)));
                    }
                }
                catch (Exception)
                {
                }
                if (running)
                    Thread.Sleep(ReconnectInterval);
            }
        }

        /// <summary>
        /// 服务器推送的请求先回复，再通知订阅者
        /// </summary>
        private void Receive(MessageDefine message)
        {
            // The response acknowledges the request by echoing its sequence in ack; Send then
            // gives it its own new sequence.
            MessageDefine response = new MessageDefine { ack = message.sequence };
            // Other message types are ignored and get no response.
            switch (message.type)
            {
                case MessageType.RingRequest:
                    response.type = MessageType.RingResponse;
                    response.ringResponseMessage = new RingResponseMessage();
                    Send(response);
                    if (RingingEvent != null)
                        RingingEvent(message.ringRequestMessage);
                    break;
                case MessageType.AnswerRequest:
                    response.type = MessageType.AnswerResponse;
                    response.answerResponseMessage = new AnswerResponseMessage();
                    Send(response);
                    if (AnswerCallEvent != null)
                        AnswerCallEvent(message.answerRequestMessage);
                    break;
                case MessageType.ReleaseRequest:
                    response.type = MessageType.ReleaseResponse;
                    response.releaseResponseMessage = new ReleaseResponseMessage();
                    Send(response);
                    if (FinishCallEvent != null)
                        FinishCallEvent(message.releaseRequestMessage);
                    break;
            }
        }
    }
}
