// Stand-in for DbLinq (not served by any registry): own code written from this project's callers.
// EntitySet/EntityRef hold association ends in memory; they are not loaded from the database.
using System;
using System.Collections;
using System.Collections.Generic;

namespace DbLinq.Data.Linq
{
    public class EntitySet<TEntity> : IEnumerable<TEntity> where TEntity : class
    {
        private readonly List<TEntity> items = new List<TEntity>();
        private readonly Action<TEntity> onAdd;
        private readonly Action<TEntity> onRemove;

        public EntitySet(Action<TEntity> onAdd, Action<TEntity> onRemove)
        {
            this.onAdd = onAdd;
            this.onRemove = onRemove;
        }

        // Adding an entity already held does nothing, so the attach callback may add it back.
        public void Add(TEntity entity)
        {
            if (entity == null || items.Contains(entity)) return;
            items.Add(entity);
            if (onAdd != null) onAdd(entity);
        }

        public bool Remove(TEntity entity)
        {
            if (!items.Remove(entity)) return false;
            if (onRemove != null) onRemove(entity);
            return true;
        }

        public IEnumerator<TEntity> GetEnumerator() { return items.GetEnumerator(); }

        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public struct EntityRef<TEntity> where TEntity : class
    {
        public TEntity Entity { get; set; }
    }
}
