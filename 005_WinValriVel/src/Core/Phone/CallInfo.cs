/*
 * Holds the state of one phone call while PhoneService follows it from ring to finish, along with
 * the id of its bound-log record and the contact found for it. Most properties just store a field.
 * The derived properties read CallDirection to decide which of Calling and Called is the other
 * party and which is the agent's own number. CallInfoDesc builds display text from that number and
 * the contact name once, then keeps it.
 */
using System;
using System.Text;
using WinValriVel.Core.Contact;
using WinValriVel.Core.BoundLog;

namespace WinValriVel.Core.Phone
{
    public class CallInfo
    {
        /// <summary>
        /// For an incoming call, PhoneService.OnRing sets this to the existing record id for the
        /// call id, or to the id returned when it adds a new record.
        /// </summary>
        private string id;

        //绑定记录ID
        public string Id
        {
            get { return id; }
            set { id = value; }
        }
        private string callId;
        private string linkmanID;
        private string calling;
        private string called;
        private DateTime ringTime;
        private DateTime answerTime;
        private DateTime finishTime;
        private CallDireciton callDirection;
        private CallStatus callStatus;
        /// <summary>
        /// Whole seconds from answer to finish, as set by PhoneService.OnFinish. It is 0 for a call
        /// that was never answered, and also 0 while the call is still ringing.
        /// </summary>
        private int callTime;
        private BoundLogEnum.CallAnswered callType;//呼叫状态
        private LinkMan linkman;
        private string consumeRecordID;//外呼信息记录ID
        private string taskID;//任务ID

        /// <summary>
        /// PhoneService sets this true when it added the bound-log record itself, and false when
        /// one already existed for the call id.
        /// </summary>
        private bool saveBoundLog;//标识是哪创建了绑定记录
        private bool saveBoundInfo;

        private string callInfoDesc;
        public string ConsumeRecordID
        {
            get { return consumeRecordID; }
            set { consumeRecordID = value; }
        }

        public string TaskID
        {
            get { return taskID; }
            set { taskID = value; }
        }

        //联系人信息
        public LinkMan Linkman
        {
            get { return linkman; }
            set { linkman = value; }
        }

        /// <summary>
        /// 呼叫状态
        /// </summary>
        public BoundLogEnum.CallAnswered CallAnswered
        {
            get { return callType; }
            set { callType = value; }
        }

        /// <summary>
        /// 通话时长
        /// </summary>
        public int CallTime
        {
            get { return callTime; }
            set { callTime = value; }
        }

        /// <summary>
        /// 呼叫状态：呼入响应、接通、挂断
        /// </summary>
        public CallStatus CallStatus
        {
            get { return callStatus; }
            set { callStatus = value; }
        }

        public bool SaveBoundLog
        {
            get { return saveBoundLog; }
            set { saveBoundLog = value; }
        }

        public bool SaveBoundInfo
        {
            get { return saveBoundInfo; }
            set { saveBoundInfo = value; }
        }

        //com.elratra.pushserver.protocol.RingRequestMessage
        public string CallId
        {
            get { return callId; }
            set { callId = value; }
        }

        /// <summary>
        /// 与电话号码关联的联系人ID
        /// </summary>
        public string LinkmanID
        {
            get { return linkmanID; }
            set { linkmanID = value; }
        }

        public string Calling
        {
            get { return calling; }
            set { calling = value; }
        }

        public string Called
        {
            get { return called; }
            set { called = value; }
        }


        public DateTime RingTime
        {
            get { return ringTime; }
            set { ringTime = value; }
        }

        public DateTime AnswerTime
        {
            get { return answerTime; }
            set { answerTime = value; }
        }

        public DateTime FinishTime
        {
            get { return finishTime; }
            set { finishTime = value; }
        }


        /// <summary>
        /// 呼出呼入
        /// </summary>
        public CallDireciton CallDirection
        {
            set { callDirection = value; }
            get { return callDirection; }
        }


        /// <summary>
        /// 显示文本描述
        /// </summary>
        public string CallInfoDesc
        {
            get
            {
                // The text is built once and cached. Later changes to linkman or the numbers do
                // not change it, but an empty result is rebuilt on the next read. Example: an
                // incoming call from "100" with contact name "A" gives "100 A".
                if (string.IsNullOrEmpty(callInfoDesc))
                {
                    StringBuilder strBuilder = new StringBuilder();
                    strBuilder.Append(OppsiteNumber);
                    if (linkman != null && !string.IsNullOrEmpty(linkman.Name))
                    {
                        strBuilder.Append(" ");
                        strBuilder.Append(linkman.Name);
                    }
                    callInfoDesc = strBuilder.ToString();
                }
                return callInfoDesc;
            }
        }

        /// <summary>
        /// 对方号码
        /// </summary>
        public string OppsiteNumber
        {
            get
            {
                // Only In counts as incoming. Every other direction counts as outgoing, so the
                // other party is the called number.
                if (callDirection == CallDireciton.In)
                {
                    return calling;
                }
                return called;
            }
        }

        /// <summary>
        /// 坐席自己的号码
        /// </summary>
        public string MyNumber
        {
            get
            {
                // Mirrors OppsiteNumber: whichever number is not the other party's.
                if (callDirection == CallDireciton.In)
                {
                    return called;
                }
                else
                {
                    return calling;
                }
            }
        }


        public BoundLogEnum.CallType CallType
        {
            get
            {
                // Uses the same In/else split as OppsiteNumber, so every non-In direction maps to
                // Out.
                if (callDirection == CallDireciton.In)
                {
                    return BoundLogEnum.CallType.In;
                }
                else
                {
                    return BoundLogEnum.CallType.Out;
                }
            }
        }

    }
}
