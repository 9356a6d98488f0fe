/*
 * Declares an empty internal class with no members.
 */
namespace WinValriVel.NotifyForm
{
    class Notify
    {
    }
}
