using System;
using System.Net.Sockets;

namespace ElraTra.PushClient
{
    /// <summary>
    /// 回调结果
    /// </summary>
    /// <param name="result">回调结果（成功/失败）</param>
    /// <param name="info">结果信息（成功说明/失败原因）</param>
    /// <param name="error">错误</param>
    public delegate void CallBackResult(bool result, String info, Exception error);
}
