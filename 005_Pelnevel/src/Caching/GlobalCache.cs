/*
 * Combines a persisting and a volatile cache behind one ICache, sending each type to the
 * persisting cache when it accepts that type and to the volatile one otherwise. Query methods pick
 * the cache the same way and throw when neither accepts the type, while Invalidate removes the key
 * from both so an entry is dropped whichever cache holds it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using Pelnevel.FileSystems;
using Pelnevel.Persistence;

namespace Pelnevel.Caching
{
	public class GlobalCache : ICache
	{
		
		private readonly ICache _persistingCache;
		
		private readonly ICache _volatileCache;
		public ICache PersistingCache
		{
			get { return _persistingCache; }
		}

		public ICache VolatileCache
		{
			get { return _volatileCache; }
		}

		public GlobalCache(ICache persistingCache, ICache volatileCache)
		{
			if(persistingCache==null)
				throw new ArgumentNullException("persistingCache");
			if (volatileCache == null)
				throw new ArgumentNullException("volatileCache");
			_persistingCache = persistingCache;
			_volatileCache = volatileCache;
		}


		public ICacheQuery<T> Query<T>()
		{
			// The persisting cache is tried first, so a type both caches accept is always queried
			// there.
			if (_persistingCache.DoAccept(typeof(T)))
				return _persistingCache.Query<T>();
			if (_volatileCache.DoAccept(typeof(T)))
				return _volatileCache.Query<T>();
			throw new Exception("None of the cache accepts specified type.");
		}

		public ICacheQuery<object> Query(Type t)
		{
			if (_persistingCache.DoAccept(t))
				return _persistingCache.Query(t);
			if (_volatileCache.DoAccept(t))
				return _volatileCache.Query(t);
			throw new Exception("None of the cache accepts specified type.");
		}

		public bool DoAccept(Type type)
		{
			if (_persistingCache.DoAccept(type))
				return true;
			if (_volatileCache.DoAccept(type))
				return true;
			throw new Exception("None of the cache accepts specified type.");
		}

		/// <summary>
		/// Decides by the item's runtime type, in the same order as the type overload.
		/// </summary>
		public bool DoAccept(object item)
		{
			if (_persistingCache.DoAccept(item.GetType()))
				return true;
			if (_volatileCache.DoAccept(item.GetType()))
				return true;
			throw new Exception("None of the cache accepts specified type.");
		}

		public void Invalidate(string key)
		{
			_persistingCache.Invalidate(key);
			_volatileCache.Invalidate(key);
		}
	}
}
