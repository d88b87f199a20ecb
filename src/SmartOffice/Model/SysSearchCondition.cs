/*
 * Holds one search condition as plain data: its name, its content and its ConditionType. It can be
 * built empty and filled through the properties, or filled at once by the three-argument
 * constructor.
 */
using System;

namespace SmartOffice.Model
{
    [Serializable]
    public class SysSearchCondition
    {
        private string _conditionname;
        private string _conditioncontent;
        /// <summary>
        /// With the parameterless constructor, this keeps the enum's zero value until
        /// ConditionTypes is set.
        /// </summary>
        private ConditionType _conditiontype;
        /// <summary>
        /// 搜索条件
        /// </summary>
        public SysSearchCondition() { }

        /// <summary>
        /// 搜索条件
        /// </summary>
        /// <param name="ConditionName">条件名称</param>
        /// <param name="ConditionContent">条件内容</param>
        /// <param name="conditionType">条件类型</param>
        public SysSearchCondition(string ConditionName, string ConditionContent, ConditionType conditionType)
        {
            // Assigns through the properties rather than the fields, so any logic later added to
            // the setters also runs here.
            this.ConditionName = ConditionName;
            this.ConditionContent = ConditionContent;
            this.ConditionTypes = conditionType;
        }

        public string ConditionName
        {
            set { _conditionname = value; }
            get { return _conditionname; }
        }
        public string ConditionContent
        {
            set { _conditioncontent = value; }
            get { return _conditioncontent; }
        }
        public ConditionType ConditionTypes
        {
            set { _conditiontype = value; }
            get { return _conditiontype; }
        }
    }
}
