// Stand-in for DbLinq (not served by any registry): own code written from this project's callers.
// A query over a table reads the mapped columns of all its rows (SELECT) and runs the LINQ operators
// over those rows in memory, so it gives the rows PostgreSQL holds.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace DbLinq.Data.Linq
{
    public sealed class Table<TEntity> : IOrderedQueryable<TEntity> where TEntity : class
    {
        private readonly DataContext context;
        private readonly TableQueryProvider provider;

        internal Table(DataContext context)
        {
            this.context = context;
            provider = new TableQueryProvider();
        }

        public Type ElementType { get { return typeof(TEntity); } }

        public Expression Expression { get { return Expression.Constant(this); } }

        public IQueryProvider Provider { get { return provider; } }

        public void InsertOnSubmit(TEntity entity)
        {
            context.QueueInsert(entity);
        }

        public void DeleteOnSubmit(TEntity entity)
        {
            context.QueueDelete(entity);
        }

        public void DeleteAllOnSubmit<TSubEntity>(IEnumerable<TSubEntity> entities) where TSubEntity : TEntity
        {
            foreach (var entity in entities.ToList()) context.QueueDelete(entity);
        }

        internal IQueryable Rows()
        {
            return context.Load<TEntity>().AsQueryable();
        }

        public IEnumerator<TEntity> GetEnumerator()
        {
            return context.Load<TEntity>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    internal sealed class TableQuery<T> : IOrderedQueryable<T>
    {
        private readonly TableQueryProvider provider;

        public TableQuery(TableQueryProvider provider, Expression expression)
        {
            this.provider = provider;
            Expression = expression;
        }

        public Type ElementType { get { return typeof(T); } }

        public Expression Expression { get; private set; }

        public IQueryProvider Provider { get { return provider; } }

        public IEnumerator<T> GetEnumerator()
        {
            return provider.Execute<IEnumerable<T>>(Expression).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    internal sealed class TableQueryProvider : IQueryProvider
    {
        public IQueryable<T> CreateQuery<T>(Expression expression)
        {
            return new TableQuery<T>(this, expression);
        }

        public IQueryable CreateQuery(Expression expression)
        {
            var element = expression.Type.GetInterfaces().Concat(new[] { expression.Type })
                .First(t => t.IsGenericType && t.GetGenericTypeDefinition() == typeof(IEnumerable<>)).GetGenericArguments()[0];
            return (IQueryable)Activator.CreateInstance(typeof(TableQuery<>).MakeGenericType(element), this, expression);
        }

        public TResult Execute<TResult>(Expression expression)
        {
            return (TResult)Execute(expression);
        }

        /// <summary>Puts the tables' rows in place of the tables and runs the query in memory.</summary>
        public object Execute(Expression expression)
        {
            var inMemory = new RowsInPlace().Visit(expression);
            return Expression.Lambda(Expression.Convert(inMemory, typeof(object))).Compile().DynamicInvoke();
        }

        /// <summary>
        /// Replaces each table by its rows and lets a NULL column behave as in SQL: a string method
        /// on it gives false or null, and Value of an empty nullable gives its default, instead of
        /// throwing in memory.
        /// </summary>
        private sealed class RowsInPlace : ExpressionVisitor
        {
            protected override Expression VisitConstant(ConstantExpression node)
            {
                var table = node.Value == null ? null : node.Value.GetType();
                if (table != null && table.IsGenericType && table.GetGenericTypeDefinition() == typeof(Table<>))
                {
                    // Rows calls Load each time, so every table constant in a query reads the
                    // whole table again whenever the query runs; DbLinq would instead send one SQL
                    // statement that filters in the database.
                    var rows = (IQueryable)table.GetMethod("Rows", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(node.Value, null);
                    return Expression.Constant(rows);
                }
                return base.VisitConstant(node);
            }

            protected override Expression VisitMethodCall(MethodCallExpression node)
            {
                var visited = (MethodCallExpression)base.VisitMethodCall(node);
                if (visited.Object == null || visited.Object.Type != typeof(string) || visited.Object is ConstantExpression)
                    return visited;
                var text = visited.Object;
                // SQL's SUBSTRING cuts at the end of the text where string.Substring throws.
                if (visited.Method.Name == "Substring")
                    visited = Expression.Call(typeof(RowsInPlace).GetMethod("Substring", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic),
                        text, visited.Arguments[0], visited.Arguments.Count > 1 ? visited.Arguments[1] : Expression.Constant(int.MaxValue));
                return Expression.Condition(Expression.Equal(text, Expression.Constant(null, typeof(string))),
                    Expression.Default(visited.Type), visited);
            }

            private static string Substring(string text, int start, int length)
            {
                start = Math.Min(start, text.Length);
                return text.Substring(start, Math.Min(length, text.Length - start));
            }

            protected override Expression VisitMember(MemberExpression node)
            {
                var visited = (MemberExpression)base.VisitMember(node);
                if (visited.Member.Name == "Value" && visited.Expression != null && Nullable.GetUnderlyingType(visited.Expression.Type) != null
                    && visited.Expression is MemberExpression && ((MemberExpression)visited.Expression).Expression is ParameterExpression)
                    return Expression.Call(visited.Expression, visited.Expression.Type.GetMethod("GetValueOrDefault", Type.EmptyTypes));
                return visited;
            }
        }
    }
}
