/*
 * Pairs one ItemSource with one ItemTarget as a single mapping row.
 */
namespace WinValriVel.Core.ImportAndExport.RelationMap
{
    /// <summary>
    /// 代表你控件的一行所代表的信息
    /// </summary>
    public interface IItemRelation
    {
        ItemSource ItemSource { get; set; }
        ItemTarget ItemTarget { get; set; }
    }
}
