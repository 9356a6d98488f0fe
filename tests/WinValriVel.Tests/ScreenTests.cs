using System.Windows.Forms;
using WinValriVel.DialerForm;
using WinValriVel.NotifyForm;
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
        public void EditDialogsOpenWithTheirDesignerLayout()
        {
            using (FormMinPrompt form = new FormMinPrompt())
            {
                form.Show();
                Assert.Equal("确 定", Find<Button>(form, "buttonWithGlassStyleSave").Text);
                Panel main = Find<Panel>(form, "panelMain");
                Panel bottom = Find<Panel>(form, "panelWithFillStyleBottom");
                Assert.Equal(main.Bottom, bottom.Top);
                Assert.Equal(main.Width, bottom.Width);
                Assert.True(Find<Button>(form, "buttonWithGlassStyleSave").Right <= Find<Button>(form, "buttonWithGlassStyleCancel").Left);
                Assert.True(Find<Control>(form, "radioButtonCloseToExit").Visible);
                form.Close();
            }
            using (FormDialeRemind remind = new FormDialeRemind())
            using (FormRemindUseLink useLink = new FormRemindUseLink())
            using (FormBossPhoneNumberInitPassword boss = new FormBossPhoneNumberInitPassword("13800000000"))
            {
                remind.Show();
                useLink.Show();
                boss.Show();
                Assert.Equal("13800000000", Find<Label>(boss, "LabelForAdminPhoneNumberContent").Text);
                remind.Close();
                useLink.Close();
                boss.Close();
            }
        }

        [Fact]
        public void EditDialogCancelClosesAndSaveChecksItsInput()
        {
            FormBossPhoneNumberInitPassword boss = new FormBossPhoneNumberInitPassword("13800000000");
            string savedPassword = null;
            boss.InitAdminNoPwd += (adminNo, password) => savedPassword = password;
            boss.Show();
            Find<TextBox>(boss, "textBoxPassword").Text = "abc123";
            Find<TextBox>(boss, "textBoxPasswordConfirm").Text = "abc124";
            Find<Button>(boss, "buttonWithGlassStyleSave").PerformClick();
            Assert.Equal("两次输入密码不一致", Find<Label>(boss, "labelInfo").Text);
            Assert.False(boss.IsDisposed);

            Find<Button>(boss, "buttonWithGlassStyleCancel").PerformClick();
            Assert.Equal(DialogResult.Cancel, boss.DialogResult);
            Assert.True(boss.IsDisposed);
            Assert.Equal("", savedPassword);
        }
    }
}
