using System.ComponentModel;

namespace WinValriVel.Core.Sms
{
    /// <summary>
    /// Holds no members. The enums after it carry their display text in Description attributes, and
    /// Show and DestNumber share the same text.
    /// </summary>
    public class SmsEnum
    {
    }

    /// <summary>
    /// 号码解读类型。
    /// </summary>
    public enum NumberRunType
    {
        /// <summary>
        /// 固定
        /// </summary>
        Fixed,
        /// <summary>
        /// 从头顺序开始
        /// </summary>
        Headorder,
        /// <summary>
        /// 从头逆序开始
        /// </summary>
        ReverseHeadorder,
        /// <summary>
        /// 从尾顺序开始
        /// </summary>
        TailOrder,
        /// <summary>
        /// 从尾逆序开始
        /// </summary>
        ReverseTailOrder
    }

    /// <summary>
    /// 各个类型的列名的定义
    /// </summary>
    public enum SendTypeColumnNameDefinition
    {
        /// <summary>
        /// 发送文本信息列名
        /// </summary>
        [Description("手机号码")]
        Show,
        /// <summary>
        /// 客户姓名列名
        /// </summary>
        [Description("姓名")]
        Name,
        /// <summary>
        /// 性别
        /// </summary>
        [Description("性别")]
        Gender,
        /// <summary>
        /// 目标号码列名
        /// </summary>
        [Description("手机号码")]
        DestNumber,
        /// <summary>
        /// 生日
        /// </summary>
        [Description("客户生日")]
        Birthday,
        /// <summary>
        /// 地址
        /// </summary>
        [Description("客户地址")]
        Address,
        /// <summary>
        /// 邮件
        /// </summary>
        [Description("客户邮件")]
        Email,
        /// <summary>
        /// 内容列名
        /// </summary>
        [Description("Content")]
        Content
    }
}
