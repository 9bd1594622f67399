// Stand-in for the StrawberryShake client runtime (not served): entity ids and the entity store
// with versioned snapshots, written from the calls the generated clients make.
using System.Text.Json;

namespace StrawberryShake
{
    /// <summary>Identity of a normalized entity: its GraphQL type name and its id value.</summary>
    public readonly struct EntityId : IEquatable<EntityId>
    {
        public EntityId(string name, object value)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Value = value ?? throw new ArgumentNullException(nameof(value));
        }

        public string Name { get; }

        public object Value { get; }

        public bool Equals(EntityId other) =>
            string.Equals(Name, other.Name, StringComparison.Ordinal) && Equals(Value, other.Value);

        public override bool Equals(object? obj) => obj is EntityId other && Equals(other);

        public override int GetHashCode() => HashCode.Combine(Name, Value);

        public override string ToString() => $"{Name}:{Value}";

        public static bool operator ==(EntityId left, EntityId right) => left.Equals(right);

        public static bool operator !=(EntityId left, EntityId right) => !left.Equals(right);
    }

    public interface IEntityIdSerializer
    {
        EntityId Parse(JsonElement obj);

        string Format(EntityId entityId);
    }

    public interface IEntityMapper<in TEntity, out TModel>
    {
        TModel Map(TEntity entity, IEntityStoreSnapshot? snapshot = null);
    }

    public interface IEntityStoreSnapshot
    {
        ulong Version { get; }

        TEntity? GetEntity<TEntity>(EntityId entityId) where TEntity : class;

        bool TryGetEntity<TEntity>(EntityId entityId, out TEntity? entity) where TEntity : class;
    }

    public interface IEntityStoreUpdateSession
    {
        IEntityStoreSnapshot CurrentSnapshot { get; }

        void SetEntity<TEntity>(EntityId entityId, TEntity entity) where TEntity : class;
    }

    public interface IEntityStore
    {
        IEntityStoreSnapshot CurrentSnapshot { get; }

        void Update(Action<IEntityStoreUpdateSession> action);
    }

    /// <summary>
    /// Keeps entities in immutable snapshots. Each update works on a copy and, when it wrote
    /// something, publishes it as a new snapshot with the next version.
    /// </summary>
    public class EntityStore : IEntityStore
    {
        private readonly object _sync = new();
        private Snapshot _current = new(new Dictionary<EntityId, object>(), 0);

        public IEntityStoreSnapshot CurrentSnapshot => _current;

        /// <summary>
        /// This stub only swaps in the new snapshot. Unlike the package's store, it gives no way to
        /// watch for updates, so nothing is told when entities change.
        /// </summary>
        public void Update(Action<IEntityStoreUpdateSession> action)
        {
            ArgumentNullException.ThrowIfNull(action);

            lock (_sync)
            {
                var session = new UpdateSession(_current);
                action(session);

                if (session.Changed)
                {
                    _current = new Snapshot(session.Entities, _current.Version + 1);
                }
            }
        }

        private sealed class Snapshot : IEntityStoreSnapshot
        {
            private readonly IReadOnlyDictionary<EntityId, object> _entities;

            public Snapshot(IReadOnlyDictionary<EntityId, object> entities, ulong version)
            {
                _entities = entities;
                Version = version;
            }

            public IReadOnlyDictionary<EntityId, object> Entities => _entities;

            public ulong Version { get; }

            public TEntity? GetEntity<TEntity>(EntityId entityId) where TEntity : class =>
                TryGetEntity(entityId, out TEntity? entity) ? entity : null;

            public bool TryGetEntity<TEntity>(EntityId entityId, out TEntity? entity) where TEntity : class
            {
                if (_entities.TryGetValue(entityId, out var value) && value is TEntity typed)
                {
                    entity = typed;
                    return true;
                }

                entity = null;
                return false;
            }
        }

        private sealed class UpdateSession : IEntityStoreUpdateSession
        {
            private readonly ulong _startVersion;

            public UpdateSession(Snapshot start)
            {
                _startVersion = start.Version;
                Entities = new Dictionary<EntityId, object>(start.Entities);
            }

            public Dictionary<EntityId, object> Entities { get; }

            public bool Changed { get; private set; }

            // A live view: reads inside the session see the entities written so far.
            public IEntityStoreSnapshot CurrentSnapshot =>
                new Snapshot(Entities, Changed ? _startVersion + 1 : _startVersion);

            public void SetEntity<TEntity>(EntityId entityId, TEntity entity) where TEntity : class
            {
                Entities[entityId] = entity ?? throw new ArgumentNullException(nameof(entity));
                Changed = true;
            }
        }
    }
}
