/*
 * Callback signature that carries an admin number and a password.
 */
namespace WinValriVel.PromptForm
{
    public delegate void InitAdminPwdEventHandler(string adminNo, string password);
}
