/*
 * Callback that receives a phone number and a password, both as strings.
 */
namespace WinValriVel.Core.Login
{
    public delegate void ShowFormSpecifyEntIDEventHandler(string phonenumber, string password);
}
