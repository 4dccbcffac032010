/*
 * Shares one instance per type T, created even through a non-public constructor.
 */
using System;

namespace Common
{
	public abstract class MySingleton<T> where T : class
	{
		public static T Instance { get; } = Activator.CreateInstance(typeof(T), true) as T;

		public static T GetInstance()
		{
			return Instance;
		}

        protected MySingleton()
        { }
	}
}
