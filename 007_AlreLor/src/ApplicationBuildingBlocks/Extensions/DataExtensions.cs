/*
 * Turns a sequence of objects into a DataTable with one column per public property and one row per
 * item, filling cells by reflection. The generic overloads take their columns from T; the
 * non-generic one takes them from the runtime type of the first item. A property that cannot be
 * read is logged as a warning through CommonServiceProviders.Logger, and its cell keeps the row's
 * default while the conversion continues.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

namespace AlreLor.ApplicationBuildingBlocks.Extensions
{
    public static class DataExtensions
    {
        /// <summary>
        /// Same as the single-argument overload, then names the table.
        /// </summary>
        public static DataTable ToDataTable<T>(IEnumerable<T> collection, string tableName)
        {
            var tbl = DataExtensions.ToDataTable<T>(collection);
            tbl.TableName = tableName;
            return tbl;
        }

        public static DataTable ToDataTable<T>(IEnumerable<T> collection)
        {
            var tbl = new DataTable();
            // Columns come from T as declared, so extra properties of derived item types are not
            // included.
            var props = typeof(T).GetProperties();
            foreach (var prop in props)
            {
                // A DataColumn cannot take a Nullable type, so int? becomes an int column and
                // bool? a bool column.
                tbl.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            }

            foreach (var item in collection)
            {
                var row = tbl.NewRow();
                row.BeginEdit();
                foreach (var prop in props)
                {
                    try
                    {
                        // An indexed property also gets a column, but GetValue with no index
                        // arguments throws for it, so every row logs a warning for that property.
                        row[prop.Name] = prop.GetValue(item, null);
                    }
                    catch (Exception ex)
                    {
                        CommonServiceProviders.Logger.Warning("Error while converting IEnumerable to DataTable. Can't get value for property " + prop.Name + ": " + ex.Message, null);
                    }
                }
                row.EndEdit();
                tbl.Rows.Add(row);
            }
            return tbl;
        }

        public static DataTable ToDataTable(IEnumerable collection)
        {
            var tbl = new DataTable();
            // Stays null for an empty collection, which then yields a table with no columns and no
            // rows.
            Type itemType = null;
            foreach (var item in collection)
            {
                if (itemType == null)
                {
                    // Later items are read with this first item's properties, so every item must
                    // expose them.
                    itemType = item.GetType();
                    foreach (var prop in itemType.GetProperties())
                    {
                        tbl.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
                    }
                }
                var props = itemType.GetProperties();
                var row = tbl.NewRow();
                row.BeginEdit();
                foreach (var prop in props)
                {
                    try
                    {
                        row[prop.Name] = prop.GetValue(item, null);
                    }
                    catch (Exception ex)
                    {
                        CommonServiceProviders.Logger.Warning("Error while converting IEnumerable collection to DataTable. Can't get value for property " + prop.Name + ": " + ex.Message, null);
                    }
                }
                row.EndEdit();
                tbl.Rows.Add(row);
            }
            return tbl;
        }
    }
}
