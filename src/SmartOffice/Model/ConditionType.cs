using System;

namespace SmartOffice.Model
{
    /// <summary>
    /// 搜索条件类型
    /// </summary>
    [Serializable]
    public enum ConditionType
    {
        /// <summary>
        /// 等于
        /// </summary>
        Equal,
        /// <summary>
        /// 包含
        /// </summary>
        Like
    }
}
