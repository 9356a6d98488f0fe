/*
 * Pairs one character with the list of pinyin readings found for it; the conversion engine fills
 * both public fields.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace ElraTra.Common.PINYIN
{
    public class WapperForPinYin
    {
        public string strHanzi;

        public List<string> listPinYin;

        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            foreach(var item in listPinYin)
            {
                sb.Append(item);
            }
            return strHanzi;
        }
    }
}
