namespace ElraTra.Common.UI
{
//颜色对象
    public class OffsetObject
    {
        public int A;
        public int R;
        public int G;
        public int B;

        /// <summary>
        /// 以0为中心，设置每个颜色分量的偏移量，标准范围-255～0～255
        /// </summary>
        /// <param name="a"></param>
        /// <param name="r"></param>
        /// <param name="g"></param>
        /// <param name="b"></param>
        public OffsetObject(int a, int r, int g, int b)
        {
            this.A = a;
            this.R = r;
            this.G = g;
            this.B = b;
        }

        /// <summary>
        /// 以0为中心，设置每个颜色分量的偏移量的反向量，标准范围-255～0～255
        /// </summary>
        /// <param name="a"></param>
        /// <param name="r"></param>
        /// <param name="g"></param>
        /// <param name="b"></param>
        /// <param name="isReversal"></param>
        public OffsetObject(int a, int r, int g, int b, bool isReversal)
        {
            // Every component is negated whatever isReversal holds. For example (10, 0, -5, 255)
            // stores A=-10, R=0, G=5, B=-255.
            this.A = a * -1;
            this.R = r * -1;
            this.G = g * -1;
            this.B = b * -1;
        }

        /// <summary>
        /// 将当前OffsetObject设置为反向量，反向量定义为原来的值的-1倍
        /// </summary>
        /// <returns></returns>
        public OffsetObject ToReversal()
        {
            // Negates this instance in place and returns the same object, not a copy. Calling it
            // twice gives back the original values.
            this.A *= -1;
            this.R *= -1;
            this.G *= -1;
            this.B *= -1;
            return this;
        }
    }
}
