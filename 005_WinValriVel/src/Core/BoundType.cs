/*
 * Call log categories; their integer values 0, 1 and 2 are what BoundLog.BoundType holds.
 */
namespace WinValriVel.Core
{
    /// <summary>
    /// 通话记录的类型：未接来电、呼出电话、已接来电
    /// </summary>
    public enum BoundType
    {
        Incomming,
        Outcomming,
        IncommingAnswered
    }
}
