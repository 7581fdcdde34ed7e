using System.Collections.Generic;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Domain.MainModule.UserEntities
{
    /// <summary>An entity that carries its own change state (self-tracking entity).</summary>
    public interface IObjectWithChangeTracker
    {
        ObjectChangeTracker ChangeTracker { get; }
    }

    public enum ObjectState
    {
        Unchanged,
        Added,
        Modified,
        Deleted
    }

    /// <summary>The change state of one self-tracking entity, and the key values of its references as loaded.</summary>
    [DataContract(IsReference = true)]
    public class ObjectChangeTracker
    {
        private Dictionary<string, object> _originalValues;

        [DataMember]
        public ObjectState State { get; set; } = ObjectState.Added;

        /// <summary>Off until the entity is loaded or marked: a new entity records nothing.</summary>
        public bool ChangeTrackingEnabled { get; set; }

        [DataMember]
        public Dictionary<string, object> OriginalValues => _originalValues ?? (_originalValues = new Dictionary<string, object>());
    }

    public static class ObjectWithChangeTrackerExtensions
    {
        /// <summary>Switches tracking on and marks the entity as unchanged.</summary>
        public static T MarkAsUnchanged<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
            trackingItem.ChangeTracker.State = ObjectState.Unchanged;
            return trackingItem;
        }

        /// <summary>
        /// Records the key values of every reference the context holds for the entity, as they were
        /// loaded, under "relationship.role.key". An entity the context does not track keeps none.
        /// </summary>
        public static void StoreReferenceKeyValues(this ObjectContext context, IObjectWithChangeTracker entity)
        {
            ObjectStateEntry entry;
            if (!context.ObjectStateManager.TryGetObjectStateEntry(entity, out entry) || entry.State == EntityState.Detached)
                return;
            foreach (var end in entry.RelationshipManager.GetAllRelatedEnds())
            {
                var reference = end as EntityReference;
                if (reference?.EntityKey?.EntityKeyValues == null)
                    continue;
                foreach (var keyValue in reference.EntityKey.EntityKeyValues)
                    entity.ChangeTracker.OriginalValues[end.RelationshipName + "." + end.TargetRoleName + "." + keyValue.Key] = keyValue.Value;
            }
        }
    }
}
