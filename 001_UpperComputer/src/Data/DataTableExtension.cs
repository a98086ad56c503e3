/*
 * Builds a DataTable from a list by reflection, with one column per public property and one row
 * per item. Nullable property types become their underlying type, and null values are stored as
 * DBNull.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace UpperComputer.Data
{
    public static class DataTableExtension
    {
        /// <summary>
        /// 把列表转换为DataTable：每个公共属性一列，每个元素一行（报表导出用）
        /// </summary>
        public static DataTable ToDataTable<T>(this List<T> list)
        {
            DataTable dt = new DataTable(typeof(T).Name);
            PropertyInfo[] properties = typeof(T).GetProperties();
            foreach (PropertyInfo property in properties)
            {
                // DataTable columns cannot take Nullable<T>, so int? becomes an int column.
                dt.Columns.Add(property.Name, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            }
            foreach (T item in list)
            {
                // Values follow the property order used for the columns.
                dt.Rows.Add(properties.Select(p => p.GetValue(item) ?? DBNull.Value).ToArray());
            }
            return dt;
        }
    }
}
