// Stand-in for the ORM: in-memory data stores, one per connection string, and sessions over them.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace DevExpress.Xpo.DB {
	public enum AutoCreateOption {
		DatabaseAndSchema
	}
	public interface IDataStore : IDictionary<object, object> {
	}
	public class InMemoryDataStore : ConcurrentDictionary<object, object>, IDataStore {
		static readonly ConcurrentDictionary<string, InMemoryDataStore> stores = new();
		public static IDataStore ForConnectionString(string connectionString) => stores.GetOrAdd(connectionString, _ => new InMemoryDataStore());
	}
}

namespace DevExpress.Xpo {
	public class Session(DB.IDataStore dataStore) : IDisposable {
		public T GetObjectByKey<T>(object key) where T : class => dataStore.TryGetValue(key, out var value) ? value as T : null;
		/// <summary>
		/// Keeps the object itself under a key, whereas XPO's Session.Save takes just the object
		/// and persists its members.
		/// </summary>
		public void Save(object key, object value) => dataStore[key] = value;
		public void Delete(object key) => dataStore.Remove(key);
		public void Dispose() { }
	}
	public class UnitOfWork(DB.IDataStore dataStore) : Session(dataStore) {
	}
}
