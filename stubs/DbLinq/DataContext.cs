// Stand-in for DbLinq (not served by any registry): own code written from this project's callers.
// Reads the mapped tables through the IDbConnection it is given, tracks the rows it handed out and
// writes inserts, changes and deletes back in one transaction on SubmitChanges.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Linq;
using System.Runtime.CompilerServices;
using DbLinq.Vendor;

namespace DbLinq.Data.Linq
{
    public class DataContext : IDisposable
    {
        private readonly IDbConnection connection;
        private bool openedHere;
        private readonly Dictionary<Type, object> tables = new Dictionary<Type, object>();
        // Rows read through this context with the mapped values they had when read or last written.
        private readonly Dictionary<object, object[]> originals = new Dictionary<object, object[]>(new SameObject());
        // One object per primary key and table, so a row read twice is the same object.
        private readonly Dictionary<string, object> identities = new Dictionary<string, object>();
        private readonly List<object> inserts = new List<object>();
        private readonly List<object> deletes = new List<object>();

        /// <summary>
        /// The vendor argument is ignored in this stub, which always writes PostgreSQL SQL
        /// (RETURNING, IS NOT DISTINCT FROM, @-named parameters, CAST); DbLinq uses the vendor to
        /// choose the SQL dialect.
        /// </summary>
        public DataContext(IDbConnection connection, IVendor vendor)
        {
            if (connection == null) throw new ArgumentNullException("connection");
            this.connection = connection;
        }

        public Table<TEntity> GetTable<TEntity>() where TEntity : class
        {
            object table;
            if (!tables.TryGetValue(typeof(TEntity), out table))
                tables[typeof(TEntity)] = table = new Table<TEntity>(this);
            return (Table<TEntity>)table;
        }

        public void SubmitChanges()
        {
            SubmitChanges(ConflictMode.FailOnFirstConflict);
        }

        /// <summary>
        /// Writes the queued inserts, the changed rows and the queued deletes in one transaction.
        /// The first database error rolls all back and is thrown; columns carry no update checks,
        /// so there are no conflicts for the mode to decide on.
        /// </summary>
        public void SubmitChanges(ConflictMode failureMode)
        {
            var updated = new List<object>();
            Open();
            using (var transaction = connection.BeginTransaction())
            {
                try
                {
                    foreach (var entity in inserts)
                        Insert(transaction, entity);
                    foreach (var pair in originals.ToList())
                    {
                        if (deletes.Contains(pair.Key)) continue;
                        if (Update(transaction, pair.Key, pair.Value)) updated.Add(pair.Key);
                    }
                    foreach (var entity in deletes)
                        Delete(transaction, entity);
                    transaction.Commit();
                }
                catch
                {
                    transaction.Rollback();
                    throw;
                }
            }
            foreach (var entity in inserts.Concat(updated))
                Track(entity, MetaTable.Get(entity.GetType()));
            foreach (var entity in deletes)
            {
                object[] values;
                if (originals.TryGetValue(entity, out values))
                    identities.Remove(IdentityKey(MetaTable.Get(entity.GetType()), values));
                originals.Remove(entity);
            }
            inserts.Clear();
            deletes.Clear();
        }

        public void Dispose()
        {
            if (openedHere && connection.State != ConnectionState.Closed) connection.Close();
            openedHere = false;
        }

        internal void QueueInsert(object entity)
        {
            if (!inserts.Contains(entity)) inserts.Add(entity);
        }

        internal void QueueDelete(object entity)
        {
            // A row queued for insert and deleted before the submit never reaches the database.
            if (inserts.Remove(entity)) return;
            if (!deletes.Contains(entity)) deletes.Add(entity);
        }

        /// <summary>Reads every row of the mapped table; rows already tracked keep their object.</summary>
        internal List<TEntity> Load<TEntity>() where TEntity : class
        {
            var table = MetaTable.Get(typeof(TEntity));
            var rows = new List<TEntity>();
            Open();
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT " + string.Join(", ", table.Columns.Select(c => c.Name)) + " FROM " + table.Name;
                using (var reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var entity = Activator.CreateInstance<TEntity>();
                        for (int i = 0; i < table.Columns.Count; i++)
                            table.Columns[i].Set(entity, reader.GetValue(i));
                        object known;
                        if (table.HasPrimaryKey && identities.TryGetValue(IdentityKey(table, table.Values(entity)), out known))
                        {
                            rows.Add((TEntity)known);
                            continue;
                        }
                        Track(entity, table);
                        rows.Add(entity);
                    }
                }
            }
            return rows;
        }

        private void Track(object entity, MetaTable table)
        {
            object[] values = table.Values(entity), old;
            if (originals.TryGetValue(entity, out old) && table.HasPrimaryKey)
                identities.Remove(IdentityKey(table, old));
            originals[entity] = values;
            if (table.HasPrimaryKey) identities[IdentityKey(table, values)] = entity;
        }

        private static string IdentityKey(MetaTable table, object[] values)
        {
            return table.Name + "\u0002" + table.KeyOf(values);
        }

        private void Open()
        {
            if (connection.State == ConnectionState.Open) return;
            connection.Open();
            openedHere = true;
        }

        private void Insert(IDbTransaction transaction, object entity)
        {
            var table = MetaTable.Get(entity.GetType());
            using (var command = NewCommand(transaction))
            {
                var given = table.Columns.Where(c => !c.IsDbGenerated).ToList();
                var generated = table.Columns.Where(c => c.IsDbGenerated).ToList();
                var sql = "INSERT INTO " + table.Name;
                sql += given.Count == 0 ? " DEFAULT VALUES"
                    : " (" + string.Join(", ", given.Select(c => c.Name)) + ") VALUES ("
                      + string.Join(", ", given.Select(c => Parameter(command, c, c.Get(entity)))) + ")";
                if (generated.Count > 0)
                    sql += " RETURNING " + string.Join(", ", generated.Select(c => c.Name));
                command.CommandText = sql;
                if (generated.Count == 0)
                {
                    command.ExecuteNonQuery();
                    return;
                }
                using (var reader = command.ExecuteReader())
                {
                    reader.Read();
                    for (int i = 0; i < generated.Count; i++)
                        generated[i].Set(entity, reader.GetValue(i));
                }
            }
        }

        private bool Update(IDbTransaction transaction, object entity, object[] original)
        {
            var table = MetaTable.Get(entity.GetType());
            var current = table.Values(entity);
            var changed = Enumerable.Range(0, current.Length).Where(i => !Equals(current[i], original[i])).ToList();
            if (changed.Count == 0) return false;
            using (var command = NewCommand(transaction))
            {
                command.CommandText = "UPDATE " + table.Name + " SET "
                    + string.Join(", ", changed.Select(i => table.Columns[i].Name + " = " + Parameter(command, table.Columns[i], current[i])))
                    + Where(command, table, original);
                command.ExecuteNonQuery();
            }
            return true;
        }

        private void Delete(IDbTransaction transaction, object entity)
        {
            var table = MetaTable.Get(entity.GetType());
            object[] values;
            if (!originals.TryGetValue(entity, out values)) values = table.Values(entity);
            using (var command = NewCommand(transaction))
            {
                command.CommandText = "DELETE FROM " + table.Name + Where(command, table, values);
                command.ExecuteNonQuery();
            }
        }

        // Matches the row by its primary key as read; a table without one by all its columns.
        private static string Where(IDbCommand command, MetaTable table, object[] values)
        {
            var op = table.HasPrimaryKey ? " = " : " IS NOT DISTINCT FROM ";
            return " WHERE " + string.Join(" AND ", table.Keys.Select(k => k.Name + op + Parameter(command, k, values[table.Columns.IndexOf(k)])));
        }

        private IDbCommand NewCommand(IDbTransaction transaction)
        {
            var command = connection.CreateCommand();
            command.Transaction = transaction;
            return command;
        }

        private static string Parameter(IDbCommand command, MetaColumn column, object value)
        {
            var parameter = command.CreateParameter();
            parameter.ParameterName = "p" + command.Parameters.Count;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
            var type = column.SqlType;
            return type == null ? "@" + parameter.ParameterName : "CAST(@" + parameter.ParameterName + " AS " + type + ")";
        }

        private class SameObject : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y) { return ReferenceEquals(x, y); }

            public int GetHashCode(object obj) { return RuntimeHelpers.GetHashCode(obj); }
        }
    }
}
