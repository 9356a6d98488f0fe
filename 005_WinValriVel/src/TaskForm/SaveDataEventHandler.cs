/*
 * Parameterless callback that FormEditTask raises after a successful save.
 */
namespace WinValriVel.TaskForm
{
    public delegate void SaveDataEventHandler();
}
