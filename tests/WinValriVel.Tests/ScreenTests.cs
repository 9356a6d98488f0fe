/*
 * Checks the boss password dialog without touching the database. A mismatched confirmation leaves
 * the dialog open with an error message. Cancel closes and disposes it with DialogResult.Cancel,
 * and still raises InitAdminNoPwd with an empty password.
 */
using System.Windows.Forms;
using WinValriVel.PromptForm;
using Xunit;

namespace WinValriVel.Tests
{
    public class ScreenTests
    {
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        [Fact]
        public void EditDialogCancelClosesAndSaveChecksItsInput()
        {
            FormBossPhoneNumberInitPassword boss = new FormBossPhoneNumberInitPassword("13800000000");
            string savedPassword = null;
            // Records the password passed to the event. If the event were never raised,
            // savedPassword would stay null, so the final assertion shows that Cancel raises it
            // with "".
            boss.InitAdminNoPwd += (adminNo, password) => savedPassword = password;
            boss.Show();
            Find<TextBox>(boss, "textBoxPassword").Text = "abc123";
            Find<TextBox>(boss, "textBoxPasswordConfirm").Text = "abc124";
            Find<Button>(boss, "buttonWithGlassStyleSave").PerformClick();
            Assert.Equal("两次输入密码不一致", Find<Label>(boss, "labelInfo").Text);
            // The failed check must not close the form: it stays undisposed so the user can
            // correct the input.
            Assert.False(boss.IsDisposed);

            Find<Button>(boss, "buttonWithGlassStyleCancel").PerformClick();
            Assert.Equal(DialogResult.Cancel, boss.DialogResult);
            Assert.True(boss.IsDisposed);
            Assert.Equal("", savedPassword);
        }
    }
}
