/*
 * Describes one target field of an import/export mapping: a display name, internal name, database
 * column name, position, target table and a match string used to recognize source fields that map
 * to it. Match tests whether a source field name occurs inside the match string. Equality and
 * hashing both key on TargetFieldName ignoring case under the current culture, so instances behave
 * consistently in hash-based collections.
 */
namespace WinValriVel.Core.ImportAndExport.RelationMap
{
    public class ItemTarget : IItemTarget
    {
        private int m_TargetFieldIndex ;
        private EnumTargetTable m_EnumTargetTable;

        public string TargetFieldNameForDisplay
        {
            get{return m_TargetFieldNameForDisplay;}
            set { m_TargetFieldNameForDisplay = value; }
        }
		
        public string TargetFieldName
        {
            get { return m_TargetFieldName; }
            set { m_TargetFieldName = value; }
        }

        public string DbFieldName
        {
            get { return m_dbFieldName; }
            set { m_dbFieldName = value; }
        }

        public int TargetFieldIndex 
        {
            get { return m_TargetFieldIndex; } 
            set { m_TargetFieldIndex = value; }
        }
		
        public EnumTargetTable TargetTable
        {
            get {return m_EnumTargetTable ;}
            set {m_EnumTargetTable = value ;}
        }
		
        public string MatchString
        {
            get { return m_MatchString; }
            set { m_MatchString = value; }
        }

        private string m_TargetFieldNameForDisplay = string.Empty;
        private string m_TargetFieldName = string.Empty;
        private string m_dbFieldName = string.Empty;
        private string m_MatchString = string.Empty;

        /// <summary>
        /// The private parameterless constructor keeps callers from creating a target with neither
        /// a name nor an index.
        /// </summary>
        private ItemTarget()
        {
        }

        public ItemTarget(int iIndex)
        {
            m_TargetFieldIndex = iIndex;
        }

        public ItemTarget(string strName)
        {
            m_TargetFieldName = strName;
        }

        public ItemTarget(string strName, int iIndex)
        {
            m_TargetFieldName = strName;
            m_TargetFieldIndex = iIndex;
        }

        public ItemTarget(string strNameDisplay, string strName, int iIndex, string strMatch)
        {
            m_TargetFieldNameForDisplay = strNameDisplay;
            m_TargetFieldName = strName;
            m_TargetFieldIndex = iIndex;
            m_MatchString = strMatch;
        }

        public ItemTarget(string strNameDisplay,string strName,string dbFieldName ,int iIndex,EnumTargetTable targetTable, string strMatch)
        {
            m_TargetFieldNameForDisplay = strNameDisplay;
            m_TargetFieldName = strName;
            m_dbFieldName = dbFieldName;
            m_TargetFieldIndex = iIndex;
            m_EnumTargetTable = targetTable;
            m_MatchString = strMatch;
        }

        public bool Match(string strContent)
        {
            bool bResult = false;
            
            // A null or empty match string never matches. Otherwise the test is a substring
            // search, so with m_MatchString "mobile,phone" both "phone" and "one" match.
            if(!(string.IsNullOrEmpty(m_MatchString)))
            {
                bResult = m_MatchString.IndexOf(strContent) >= 0 ;
            }

            return bResult;
        }

        /// <summary>
        /// Matches on the source's field name only.
        /// </summary>
        public bool Match(ItemSource itemSource)
        {
            return Match(itemSource.SourceFieldName) ;
        }

        public override string ToString()
        {
            // The display text is the display name and the internal name joined by ten dashes.
            return this.TargetFieldNameForDisplay + "----------" + this.TargetFieldName ;
        }

        public override bool Equals(object obj)
        {
            bool bResult = false;
            ItemTarget targetInput = obj as ItemTarget;

            if(null == targetInput)
            {
                return bResult;
            }

            // Case-insensitive name comparison: "Name" and "NAME" are equal regardless of display
            // name, index or target table.
            bResult = (0 == string.Compare(this.TargetFieldName, targetInput.TargetFieldName, true)) ? true : false;

            return bResult;
        }

        public ItemTarget Self
        {
            get{return this;}
        }

        public override int GetHashCode()
        {
            // Uses the same case-insensitive current-culture rule as Equals, so equal targets get
            // equal hash codes.
            return System.StringComparer.CurrentCultureIgnoreCase.GetHashCode(this.TargetFieldName);
        }
    }
}
