/*
 * Display item for ListBoxAdv; ToString returns Text, which is what the list draws.
 */
namespace ElraTra.Common.UI
{
    /// <summary>
    /// ListBoxAdv的一项
    /// </summary>
    public class ListBoxAdvItem
    {
        public ListBoxAdvItem(string text)
        {
            Text = text;
        }

        public string Text { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }
}
