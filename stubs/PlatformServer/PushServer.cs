// Part of the platform stand-in: the push server. TCP on 127.0.0.1; every message is one
// protobuf MessageDefine behind a 4-byte big-endian length. A client logs in with its enterprise
// and number and keeps alive; the server pushes the ring, answer and release of calls to every
// client of the called enterprise. Incoming calls are placed from outside through the HTTP
// stand-in (/call/ring, /call/answer, /call/release); a client's SetupRequest (outbound call) is
// answered, rung back, answered and released by the server itself. Each finished call is
// recorded in the enterprise's call log (T_BoundLog), which reaches the client by data sync.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using com.elratra.pushserver.protocol;
using ProtoBuf;

namespace PlatformServer
{
    public class PushServer
    {
        private class Client
        {
            public NetworkStream Stream;
            public string EntId;
            public string Phone;
            public uint Sequence;
        }

        private class Call
        {
            public string CallId, EntId, Calling, Called, AgentTel;
            public int CallType;
            public DateTime RingTime, AnswerTime;
            public bool Answered;
        }

        private readonly Platform m_Platform;
        private readonly TcpListener m_Listener;
        private readonly List<Client> m_Clients = new List<Client>();
        private readonly Dictionary<string, Call> m_Calls = new Dictionary<string, Call>();

        public PushServer(Platform platform, int port)
        {
            m_Platform = platform;
            m_Listener = new TcpListener(IPAddress.Loopback, port);
        }

        public string NodeUrl
        {
            get { return "127.0.0.1:" + ((IPEndPoint)m_Listener.LocalEndpoint).Port; }
        }

        public void Start()
        {
            m_Listener.Start();
            new Thread(delegate()
            {
                while (true)
                {
                    TcpClient tcp;
                    try { tcp = m_Listener.AcceptTcpClient(); }
                    catch (Exception) { return; }
                    Client client = new Client { Stream = tcp.GetStream() };
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true, Name = "PushAccept" }.Start();
        }

        public void Stop()
        {
            m_Listener.Stop();
        }

        private static byte[] ReadExactly(Stream stream, int length)
        {
            byte[] buffer = new byte[length];
            for (int read = 0; read < length; )
            {
                int count = stream.Read(buffer, read, length - read);
                if (count <= 0)
                    throw new EndOfStreamException();
                read += count;
            }
            return buffer;
        }

        private void Serve(Client client)
        {
            try
            {
                while (true)
                {
                    byte[] header = ReadExactly(client.Stream, 4);
                    byte[] body = ReadExactly(client.Stream, (header[0] << 24) | (header[1] << 16) | (header[2] << 8) | header[3]);
                    MessageDefine message = Serializer.Deserialize<MessageDefine>(new MemoryStream(body));
                    Console.WriteLine("{0} push {1} <- {2}", DateTime.Now.ToString("HH:mm:ss"), client.Phone, message.type);
                    MessageDefine reply = new MessageDefine { ack = message.sequence };
                    switch (message.type)
                    {
                        case MessageType.LoginRequest:
                            client.EntId = message.loginRequestMessage.entId;
                            client.Phone = message.loginRequestMessage.phoneNumber;
                            lock (m_Clients)
                                m_Clients.Add(client);
                            reply.type = MessageType.LoginResponse;
                            reply.loginResponseMessage = new LoginResponseMessage { result = m_Platform.Enterprise(client.EntId) == null ? 1 : 0 };
                            break;
                        case MessageType.ActiveRequest:
                            reply.type = MessageType.ActiveResponse;
                            reply.activeResponseMessage = new ActiveResponseMessage();
                            break;
                        case MessageType.LogoutRequest:
                            reply.type = MessageType.LogoutResponse;
                            reply.logoutResponseMessage = new LogoutResponseMessage();
                            break;
                        case MessageType.SetupRequest:
                            reply.type = MessageType.SetupResponse;
                            reply.setupResponseMessage = new SetupResponseMessage { phoneNumber = client.Phone };
                            Outbound(client, message.setupRequestMessage);
                            break;
                        default:
                            continue;
                    }
                    Send(client, reply);
                }
            }
            catch (Exception)
            {
                lock (m_Clients)
                    m_Clients.Remove(client);
            }
        }

        private static void Send(Client client, MessageDefine message)
        {
            lock (client)
            {
                message.version = 1;
                if (message.sequence == 0)
                    message.sequence = ++client.Sequence;
                MemoryStream body = new MemoryStream();
                Serializer.Serialize(body, message);
                int length = (int)body.Length;
                byte[] frame = new byte[length + 4];
                frame[0] = (byte)(length >> 24);
                frame[1] = (byte)(length >> 16);
                frame[2] = (byte)(length >> 8);
                frame[3] = (byte)length;
                Array.Copy(body.ToArray(), 0, frame, 4, length);
                try { client.Stream.Write(frame, 0, frame.Length); }
                catch (Exception) { }
            }
        }

        private void Push(Call call, MessageType type)
        {
            MessageDefine message = new MessageDefine { type = type };
            if (type == MessageType.RingRequest)
                message.ringRequestMessage = new RingRequestMessage { callingNumber = call.Calling, calledNumber = call.Called, callType = call.CallType, callId = call.CallId, entId = call.EntId, agentTel = call.AgentTel };
            else if (type == MessageType.AnswerRequest)
                message.answerRequestMessage = new AnswerRequestMessage { callingNumber = call.Calling, calledNumber = call.Called, callType = call.CallType, callId = call.CallId, entId = call.EntId, agentTel = call.AgentTel };
            else
                message.releaseRequestMessage = new ReleaseRequestMessage { callingNumber = call.Calling, calledNumber = call.Called, callType = call.CallType, callId = call.CallId, entId = call.EntId, agentTel = call.AgentTel };
            List<Client> clients;
            lock (m_Clients)
                clients = m_Clients.Where(c => c.EntId == call.EntId).ToList();
            foreach (Client client in clients)
                Send(client, message);
            Console.WriteLine("{0} push {1} {2} {3}->{4} to {5} client(s)", DateTime.Now.ToString("HH:mm:ss"), type, call.CallId, call.Calling, call.Called, clients.Count);
        }

        /// <summary>
        /// An incoming call from a number to an enterprise's agent number; returns the call id, or
        /// null when no enterprise has that number.
        /// </summary>
        public string Ring(string from, string to)
        {
            Dictionary<string, object> ent;
            lock (m_Platform.Lock)
                ent = m_Platform.EnterpriseByAgentTel(to);
            if (ent == null || string.IsNullOrEmpty(from))
                return null;
            Call call = new Call { CallId = Guid.NewGuid().ToString("N"), EntId = (string)ent["entId"], Calling = from, Called = to, AgentTel = to, CallType = 1, RingTime = DateTime.Now };
            lock (m_Calls)
                m_Calls[call.CallId] = call;
            Push(call, MessageType.RingRequest);
            return call.CallId;
        }

        public bool Answer(string callId)
        {
            Call call;
            lock (m_Calls)
                if (!m_Calls.TryGetValue(callId ?? string.Empty, out call) || call.Answered)
                    return false;
            call.Answered = true;
            call.AnswerTime = DateTime.Now;
            Push(call, MessageType.AnswerRequest);
            return true;
        }

        public bool Release(string callId)
        {
            Call call;
            lock (m_Calls)
            {
                if (!m_Calls.TryGetValue(callId ?? string.Empty, out call))
                    return false;
                m_Calls.Remove(callId);
            }
            Push(call, MessageType.ReleaseRequest);
            bool outbound = call.CallType == 2;
            Dictionary<string, object> record = new Dictionary<string, object>
            {
                { "Call_ID", call.CallId }, { "Call_Type", outbound ? "1" : "0" }, { "Is_Answered", call.Answered ? "1" : "0" },
                { "Oppsite_Number", outbound ? call.Called : call.Calling }, { "My_Number", outbound ? call.Calling : call.Called },
                { "CDR_Status", "1" }, { "Start_Time", call.RingTime.ToString("yyyyMMddHHmmss") },
                { "Duration", call.Answered ? ((int)(DateTime.Now - call.AnswerTime).TotalSeconds).ToString() : "0" },
                { "Agent_Tel", call.AgentTel }, { "Is_Deleted", "0" }
            };
            lock (m_Platform.Lock)
                m_Platform.RecordCall(call.EntId, record, outbound);
            return true;
        }

        /// <summary>
        /// Outbound call: the server rings the caller's own number back, the far end answers after
        /// a second and the call is released two seconds later.
        /// </summary>
        private void Outbound(Client client, SetupRequestMessage setup)
        {
            Dictionary<string, object> ent;
            lock (m_Platform.Lock)
                ent = m_Platform.Enterprise(client.EntId);
            Call call = new Call { CallId = Guid.NewGuid().ToString("N"), EntId = client.EntId, Calling = setup.callingNumber, Called = setup.calledNumber, AgentTel = ent == null ? string.Empty : (string)ent["agentTel"], CallType = 2, RingTime = DateTime.Now };
            lock (m_Calls)
                m_Calls[call.CallId] = call;
            new Thread(delegate()
            {
                Push(call, MessageType.RingRequest);
                Thread.Sleep(1000);
                Answer(call.CallId);
                Thread.Sleep(2000);
                Release(call.CallId);
            }) { IsBackground = true }.Start();
        }
    }
}
