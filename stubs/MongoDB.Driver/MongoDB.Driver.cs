// Stand-in for the legacy (1.x) MongoDB C# driver API that connection_classes/mongodb_ds_conn.cs
// calls: MongoServer, MongoDatabase, MongoCollection and the query, update and sort documents.
// No MongoDB server can be had here, so this is an in-process store keyed by server, database and
// collection. It really inserts, updates ($set), removes and finds documents, and
// applies the query (equality on each element) and sort (1 ascending, -1 descending) documents.
using System.Collections.Generic;
using System.Linq;
using MongoDB.Bson;

namespace MongoDB.Driver
{
    public class QueryDocument : BsonDocument
    {
        internal bool Matches(BsonDocument document)
        {
            return Elements.All(e => document.Contains(e.Name) && document[e.Name].CompareTo(e.Value) == 0);
        }
    }

    public class UpdateDocument : BsonDocument { }

    public class SortByDocument : BsonDocument
    {
        internal IEnumerable<BsonDocument> Apply(IEnumerable<BsonDocument> documents)
        {
            IOrderedEnumerable<BsonDocument> sorted = documents.OrderBy(d => 0);
            foreach (BsonElement key in Elements)
            {
                string name = key.Name;
                sorted = key.Value.ToDouble() < 0
                    ? sorted.ThenByDescending(d => d.GetValue(name, BsonNull.Value))
                    : sorted.ThenBy(d => d.GetValue(name, BsonNull.Value));
            }
            return sorted;
        }
    }

    public class MongoServer
    {
        private static readonly Dictionary<string, MongoServer> Servers = new Dictionary<string, MongoServer>();
        private readonly Dictionary<string, MongoDatabase> _databases = new Dictionary<string, MongoDatabase>();

        public static MongoServer Create(string connectionString)
        {
            lock (Servers)
            {
                if (!Servers.TryGetValue(connectionString, out MongoServer server))
                    Servers[connectionString] = server = new MongoServer();
                return server;
            }
        }

        public void Connect() { }

        public void Disconnect() { }

        public MongoDatabase GetDatabase(string databaseName)
        {
            lock (_databases)
            {
                if (!_databases.TryGetValue(databaseName, out MongoDatabase database))
                    _databases[databaseName] = database = new MongoDatabase();
                return database;
            }
        }
    }

    public class MongoDatabase
    {
        private readonly Dictionary<string, object> _collections = new Dictionary<string, object>();

        public MongoCollection<TDefault> GetCollection<TDefault>(string collectionName) where TDefault : BsonDocument
        {
            lock (_collections)
            {
                if (!_collections.TryGetValue(collectionName, out object collection))
                    _collections[collectionName] = collection = new MongoCollection<TDefault>();
                return (MongoCollection<TDefault>)collection;
            }
        }
    }

    public class MongoCollection<TDefault> where TDefault : BsonDocument
    {
        private readonly List<TDefault> _documents = new List<TDefault>();

        public void Insert(TDefault document)
        {
            lock (_documents) _documents.Add((TDefault)document.DeepClone());
        }

        /// <summary>Sets the fields of the update's $set document on the first document that the query matches.</summary>
        public void Update(QueryDocument query, UpdateDocument update)
        {
            lock (_documents)
            {
                int index = _documents.FindIndex(query.Matches);
                if (index >= 0) _documents[index].Merge(update["$set"].AsBsonDocument.DeepClone().AsBsonDocument, true);
            }
        }

        /// <summary>Removes and returns the first matching document in the sort's order.</summary>
        public TDefault FindAndRemove(QueryDocument query, SortByDocument sortBy)
        {
            lock (_documents)
            {
                TDefault found = (TDefault)sortBy.Apply(_documents.Where(query.Matches)).FirstOrDefault();
                if (found != null) _documents.Remove(found);
                return found;
            }
        }

        public IEnumerable<TDefault> FindAll()
        {
            lock (_documents) return _documents.ToList();
        }

        public IEnumerable<TDefault> Find(QueryDocument query)
        {
            lock (_documents) return _documents.Where(query.Matches).ToList();
        }
    }
}
