namespace WinValriVel.Core.ImportAndExport.RelationMap
{
    /// <summary>
    /// 键值数据结构
    /// </summary>
	public class ItemSource : IItemSource
	{
		/// <summary>
		/// 是否被选中
		/// </summary>
		private bool m_Checked = false;
		
		/// <summary>
		/// Private, so every item must be built with a name and an index.
		/// </summary>
		private ItemSource(){}
			
		/// <summary>
		/// 构造函数
		/// </summary>
		/// <param name="isChecked">是否被选中</param>
		/// <param name="strName">备选待绑定字段</param>
		/// <param name="iIndex">备选待绑定字段的索引值</param>
		public ItemSource(bool isChecked, string strName, int iIndex)
		{
			// This overload leaves the preview data as an empty string.
			m_Checked = isChecked;
			m_SourceFieldName = strName;
			m_SourceFieldIndex = iIndex;
		}

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="isChecked">是否被选中</param>
        /// <param name="strName">备选待绑定字段</param>
        /// <param name="strData">备选待绑定预览数据</param>
        /// <param name="iIndex">备选待绑定字段的索引值</param>
        public ItemSource(bool isChecked, string strName, string strData, int iIndex)
        {
            m_Checked = isChecked;
            m_SourceFieldName = strName;
            m_SourcePreviewData = strData;
            m_SourceFieldIndex = iIndex;
        }

        /// <summary>
        /// 是否被选中
        /// </summary>
		public bool Checked
		{
			get { return m_Checked; }
			set { m_Checked = value; }
		}

        /// <summary>
        /// 备选待绑定字段
        /// </summary>
		private string m_SourceFieldName = string.Empty;
		public string SourceFieldName
		{
			get { return m_SourceFieldName; }
			set { m_SourceFieldName = value; }
		}
		
        /// <summary>
        /// 备选待绑定字段的索引值
        /// </summary>
		private int m_SourceFieldIndex = 0;
		public  int SourceFieldIndex
		{
			get { return m_SourceFieldIndex; }
			set { m_SourceFieldIndex = value; }
		}
        /// <summary>
        /// 预览数据
        /// </summary>
        private string m_SourcePreviewData = string.Empty;
        public string SourcePreviewData
        {
            get { return m_SourcePreviewData; }
            set { m_SourcePreviewData = value; }
        }

        
		
		
        /// <summary>
        /// 提供显示捷部
        /// </summary>
        /// <returns></returns>
		public override string ToString()
		{
			// The name and index are joined by ten dashes, so field "Phone" at index 3 shows as
			// "Phone----------3".
			return (m_SourceFieldName + "----------" + m_SourceFieldIndex.ToString());
		}
	}
}
