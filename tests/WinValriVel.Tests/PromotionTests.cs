/*
 * Drives the promotion management form against the shared local database. Clicking create with no
 * title must only show an error. Once a title is given, the stored promotion's description is
 * built from the title, the content and its page link, and the same text appears in the address
 * box. A separate test checks that the hang-up SMS service gets a non-empty access key from the
 * platform.
 */
using System.Linq;
using System.Windows.Forms;
using WinValriVel.Core.Promotion;
using WinValriVel.Core.Service;
using WinValriVel.PromotionForm;
using Xunit;

namespace WinValriVel.Tests
{
    /// <summary>
    /// Joins the serial "LocalDatabase" collection, which shares one fixture with the other
    /// database tests. The constructor signs in before every test.
    /// </summary>
    [Collection("LocalDatabase")]
    public class PromotionTests
    {
        public PromotionTests(LocalDatabase database)
        {
            database.SignIn();
        }

        /// <summary>
        /// Controls.Find with true also searches nested containers. Indexing [0] throws if no
        /// control has that name, which fails the test.
        /// </summary>
        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        [Fact]
        public void PromotionNeedsATitleAndIsListedWithItsShortLink()
        {
            using (FormPromotionManage form = new FormPromotionManage())
            {
                form.Show();
                form.LoadData();
                Button create = Find<Button>(form, "buttonWithGlassStyleCreate");
                create.PerformClick();
                Assert.Equal("请输入推广标题", Find<Label>(form, "labelInfo").Text);

                Find<TextBox>(form, "textBoxAdvTitle").Text = "冬季促销";
                Find<TextBox>(form, "textBoxAdvContent").Text = "全场八折";
                create.PerformClick();
                PromotionTableValue promotion = PromotionSQLHandler.GetAllPromotion().Single(p => p.Title == "冬季促销");
                // The description is the title inside 【】, a space, the content, then "详情：" and the
                // stored PageUrl. The URL is therefore read back from the platform row rather than
                // predicted.
                Assert.Equal("【冬季促销】 全场八折 详情：" + promotion.PageUrl, promotion.Description);
                Assert.Equal(promotion.Description, Find<TextBox>(form, "textBoxAdvForAddress").Text);
            }
        }

        [Fact]
        public void HangupSmsPageKeyComesFromThePlatform()
        {
            Assert.False(string.IsNullOrEmpty(HangUpSmsService.GetRentarelAccessKey()));
        }
    }
}
