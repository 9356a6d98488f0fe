/*
 * Pairs one source item with an optional target item for an import/export field mapping. Its
 * checked flag, field name, preview data and field index are not stored here: every read and write
 * of them is forwarded to the held ItemSource, so the values live only on that object. The target
 * item is only stored and handed back, and nothing in this class reads it.
 */
using System.Data.OleDb;
using System.Windows.Forms;

namespace WinValriVel.Core.ImportAndExport.RelationMap
{
    /// <summary>
    /// 项间映射关系。
    /// </summary>
    public class ItemRelation : IItemRelation
    {
        #region 域

        /// <summary>
        /// All four forwarding properties go through this field, so if it is null, whether passed
        /// to a constructor or assigned later, reading or writing any of them throws
        /// NullReferenceException.
        /// </summary>
        private ItemSource m_ItemSource = null;
        /// <summary>
        /// Stays null after the single-argument constructor until ItemTarget is assigned.
        /// </summary>
        private ItemTarget m_ItemTarget = null;

        #endregion


        #region 构造函数
        /// <summary>
        /// 禁用默认构造函数。
        /// </summary>
        private ItemRelation()
        {
        }

        /// <summary>
        /// 重载构造函数。
        /// </summary>
        /// <param name="itemSource">源项</param>
        public ItemRelation(ItemSource itemSource)
        {
            this.m_ItemSource = itemSource;
        }

        /// <summary>
        /// 重载构造函数。
        /// </summary>
        /// <param name="itemSource">源项</param>
        /// <param name="itemTarget">目标项</param>
        public ItemRelation(ItemSource itemSource, ItemTarget itemTarget)
        {
            this.m_ItemSource = itemSource;
            this.m_ItemTarget = itemTarget;
        }
        #endregion

        #region 属性

        #region ItemRelation ItemRelation成员
        /// <summary>
        /// 获取或设置时候被选中。
        /// </summary>
        public bool Checked
        {
            // Read fresh from the source item on each call, so assigning a different ItemSource
            // immediately changes what Checked and the other forwarded properties return.
            get { return this.ItemSource.Checked; }
            set { this.ItemSource.Checked = value; }
        }

        /// <summary>
        /// 获取或设置源字段名称。
        /// </summary>
        public string SourceFieldName
        {
            get { return this.ItemSource.SourceFieldName; }
            set { this.ItemSource.SourceFieldName = value; }
        }

        /// <summary>
        /// 获取或设置源预览数据。
        /// </summary>
        public string SourcePreviewData
        {
            get { return this.ItemSource.SourcePreviewData; }
            set { this.ItemSource.SourcePreviewData = value; }
        }

        /// <summary>
        /// 获取或设置源字段索引。
        /// </summary>
        public int SourceFieldIndex
        {
            get { return this.ItemSource.SourceFieldIndex; }
            set { this.ItemSource.SourceFieldIndex = value; }
        }
        #endregion

        #region ItemRelation ItemRelation Specified
        /// <summary>
        /// 获取或设置源项。
        /// </summary>
        public ItemSource ItemSource
        {
            get { return this.m_ItemSource; }
            set { this.m_ItemSource = value; }
        }

        /// <summary>
        /// 获取或设置目标项。
        /// </summary>
        public ItemTarget ItemTarget
        {
            get { return this.m_ItemTarget; }
            set { this.m_ItemTarget = value; }
        }
        #endregion

        #endregion
    }
}
