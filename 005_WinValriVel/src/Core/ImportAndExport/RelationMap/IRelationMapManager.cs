/*
 * Declares the contract for mapping import source fields onto target fields: Match takes sources,
 * sources plus targets, or neither, and the results surface as match and confirm lists of
 * ItemRelation, string-keyed dictionaries per table, and read-only flags.
 */
using System.Collections.Generic;

namespace WinValriVel.Core.ImportAndExport.RelationMap
{
    /// <summary>
    /// 关系映射管理接口
    /// </summary>
    public interface IRelationMapManager
    {
        /// <summary>
        /// 确认
        /// </summary>
        bool Confirm();
        /// <summary>
        /// Four string-keyed ItemRelation dictionaries follow, one each for address, contact,
        /// internet and phone.
        /// </summary>
        Dictionary<string, ItemRelation> DicItemAddressConfirm { get; set; }

        Dictionary<string, ItemRelation> DicItemContactConfirm { get; set; }

        Dictionary<string, ItemRelation> DicItemInternetConfirm { get; set; }

        Dictionary<string, ItemRelation> DicItemPhoneConfirm { get; set; }

        /// <summary>
        /// 存储字段映射的对应关系。key为目标字段的名称，value为源字段的名称
        /// </summary>
        Dictionary<string, string> DicMatch { get; set; }
        /// <summary>
        /// These flags are getter-only, so implementers derive them and callers cannot set them.
        /// </summary>
        bool HadID { get; }
        bool HadNameAndPhone { get; }

        bool IsOpAddressTable { get; }

        bool IsOpContactTable { get; }

        bool IsOpInternetTable { get; }

        bool IsOpPhoneTable { get; }
        List<ItemRelation> ItemRelationListConfirm { get; set; }
        List<ItemRelation> ItemRelationListMatch { get; set; }
        List<ItemSource> ItemSourceList { get; set; }
        List<ItemTarget> ItemTargetList { get; set; }
        void Match(List<ItemSource> itemSourceList);
        void Match(List<ItemSource> itemSourceList, List<ItemTarget> itemTargetList);
        void Match();
    }
}
