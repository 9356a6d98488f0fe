/*
 * Declares an empty report class that has no fields, members or behaviour.
 */
namespace WinValriVel.Core.Report
{
    public class ReportEnum
    {
    }
}
