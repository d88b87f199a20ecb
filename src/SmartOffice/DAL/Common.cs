using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using SmartOffice.Model;

namespace SmartOffice.DAL
{
    /// <summary>
    /// 数据访问公共方法
    /// </summary>
    public class Common
    {
        /// <summary>
        /// 把搜索条件拼成where语句;没有条件时返回空串。
        /// The callers run the result with no parameters, so this is the one place where a value
        /// goes into the SQL text: the column must be one plain word, and the value is written as
        /// a quoted literal with each ' doubled.
        /// </summary>
        public static string MakeSearchSql(List<SysSearchCondition> sysSearchCondition)
        {
            if (sysSearchCondition == null || sysSearchCondition.Count == 0)
            {
                return "";
            }
            List<string> conditions = new List<string>();
            foreach (SysSearchCondition condition in sysSearchCondition)
            {
                if (!Regex.IsMatch(condition.ConditionName ?? "", @"^\w+$"))
                {
                    throw new ArgumentException("Search condition name is not a column: " + condition.ConditionName);
                }
                string content = (condition.ConditionContent ?? "").Replace("'", "''");
                if (condition.ConditionTypes == ConditionType.Like)
                {
                    conditions.Add(condition.ConditionName + " like '%" + content + "%'");
                }
                else
                {
                    conditions.Add(condition.ConditionName + "='" + content + "'");
                }
            }
            return " where " + string.Join(" and ", conditions);
        }
    }
}
