// Stand-in for Entity Framework 4, over SQLite: Mono's own loads no model.
namespace System.Data.EntityClient {
    public class EntityConnection {
        public EntityConnection(string connectionString) {
            this.ConnectionString = connectionString;
        }

        public string ConnectionString { get; }
    }
}
namespace System.Data.Objects {
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;
    using Dapper;
    using Mono.Data.Sqlite;

    public class ObjectContextOptions {
        public bool LazyLoadingEnabled { get; set; }
    }

    public class ObjectSet<TEntity> : EnumerableQuery<TEntity> {
        internal ObjectSet(IEnumerable<TEntity> rows) : base(rows) {
        }
    }

    public class ObjectContext {
        private List<(string, object)> inserts = new List<(string, object)>();
        private SqliteConnection connection;

        /// <summary>
        /// This stub ignores defaultContainerName, which Entity Framework uses to resolve entity
        /// set names.
        /// </summary>
        public ObjectContext(string connectionString, string defaultContainerName) {
            this.connection = new SqliteConnection(connectionString.StartsWith("name=")
                ? ConfigurationManager.ConnectionStrings[connectionString.Substring(5)].ConnectionString
                : connectionString);
        }

        public ObjectContext(EntityClient.EntityConnection connection, string defaultContainerName)
            : this(connection.ConnectionString, defaultContainerName) {
        }

        public ObjectContextOptions ContextOptions { get; } = new ObjectContextOptions();

        public ObjectSet<TEntity> CreateObjectSet<TEntity>(string entitySetName) {
            // Further LINQ runs in memory over rows streamed by SELECT *, unlike Entity Framework,
            // which translates the query to SQL.
            return new ObjectSet<TEntity>(this.connection.Query<TEntity>("SELECT * FROM " + entitySetName, buffered: false));
        }

        public void AddObject(string entitySetName, object entity) {
            var names = entity.GetType().GetProperties().Select(p => p.Name);
            this.inserts.Add(("INSERT INTO " + entitySetName + " (" + string.Join(", ", names)
                + ") VALUES (@" + string.Join(", @", names) + ")", entity));
        }

        public int SaveChanges() {
            return this.inserts.RemoveAll(insert => this.connection.Execute(insert.Item1, insert.Item2) == 1);
        }
    }
}
