// Stand-in for DbLinq (not served by any registry): own code written from this project's callers.
// Reads the System.Data.Linq.Mapping attributes of an entity class: table name, columns, keys.
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace DbLinq.Data.Linq
{
    internal class MetaColumn
    {
        public string Name;
        public string DbType;
        public bool IsPrimaryKey;
        public bool IsDbGenerated;
        public Type Type;
        private MemberInfo storage;

        public MetaColumn(MemberInfo member, ColumnAttribute column)
        {
            Name = column.Name ?? "\"" + member.Name + "\"";
            DbType = column.DbType;
            IsPrimaryKey = column.IsPrimaryKey;
            IsDbGenerated = column.IsDbGenerated;
            // Like the generated setters expect, values go through the storage field, so loading a
            // row raises no change events.
            storage = column.Storage != null
                ? (MemberInfo)member.DeclaringType.GetField(column.Storage, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) ?? member
                : member;
            Type = storage is FieldInfo ? ((FieldInfo)storage).FieldType : ((PropertyInfo)storage).PropertyType;
        }

        public object Get(object entity)
        {
            return storage is FieldInfo ? ((FieldInfo)storage).GetValue(entity) : ((PropertyInfo)storage).GetValue(entity, null);
        }

        public void Set(object entity, object dbValue)
        {
            var value = Convert(dbValue);
            if (storage is FieldInfo) ((FieldInfo)storage).SetValue(entity, value);
            else ((PropertyInfo)storage).SetValue(entity, value, null);
        }

        /// <summary>
        /// The column's SQL type as a cast target for parameters, without length or precision
        /// ("integer(32,0)" becomes "integer"), and text for the character types, so a cast never
        /// cuts a value and the column's own limits still raise the database's error.
        /// </summary>
        public string SqlType
        {
            get
            {
                if (string.IsNullOrEmpty(DbType)) return null;
                var type = DbType.Replace(" NOT NULL", "").Split('(')[0].Trim();
                return type.StartsWith("character") ? "text" : type;
            }
        }

        private object Convert(object value)
        {
            if (value == null || value is DBNull) return null;
            var target = Nullable.GetUnderlyingType(Type) ?? Type;
            if (target.IsInstanceOfType(value)) return value;
            if (target == typeof(string)) return System.Convert.ToString(value, CultureInfo.InvariantCulture);
            // A time column is read as a TimeSpan; its DateTime property holds the time of day.
            if (target == typeof(DateTime) && value is TimeSpan) return new DateTime(((TimeSpan)value).Ticks);
            return System.Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }

    internal class MetaTable
    {
        private static readonly Dictionary<Type, MetaTable> tables = new Dictionary<Type, MetaTable>();

        public string Name;
        public List<MetaColumn> Columns = new List<MetaColumn>();
        public List<MetaColumn> Keys;
        public bool HasPrimaryKey;

        private MetaTable(Type type)
        {
            var table = (TableAttribute)type.GetCustomAttributes(typeof(TableAttribute), true).FirstOrDefault();
            Name = table != null && table.Name != null ? table.Name : "\"" + type.Name + "\"";
            foreach (var member in type.GetMembers(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (!(member is PropertyInfo || member is FieldInfo)) continue;
                var column = (ColumnAttribute)member.GetCustomAttributes(typeof(ColumnAttribute), true).FirstOrDefault();
                if (column != null) Columns.Add(new MetaColumn(member, column));
            }
            // A table without a primary key is matched on all its columns.
            Keys = Columns.Where(c => c.IsPrimaryKey).ToList();
            HasPrimaryKey = Keys.Count > 0;
            if (!HasPrimaryKey) Keys = Columns;
        }

        public static MetaTable Get(Type type)
        {
            lock (tables)
            {
                MetaTable table;
                if (!tables.TryGetValue(type, out table)) tables[type] = table = new MetaTable(type);
                return table;
            }
        }

        public object[] Values(object entity)
        {
            return Columns.Select(c => c.Get(entity)).ToArray();
        }

        public string KeyOf(object[] values)
        {
            return string.Join("\u0001", Keys.Select(k => System.Convert.ToString(values[Columns.IndexOf(k)], CultureInfo.InvariantCulture)));
        }
    }
}
