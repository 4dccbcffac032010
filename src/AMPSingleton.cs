/*
 * Lazily builds one instance of T for each closed generic type, checking for null again inside a
 * lock so that concurrent first callers share one creation.
 */
using System;

namespace Common {
    public class AMPSingleton<T> {
        private static object _syncObject = new object();
        private static T _SingletonInstance;

        public static T SingletonInstance {
            get {
                if(AMPSingleton<T>._SingletonInstance == null ) {
                    lock (AMPSingleton<T>._syncObject) {
                        if (AMPSingleton<T>._SingletonInstance == null) {
                            // T needs a public parameterless constructor, or Activator throws.
                            AMPSingleton<T>._SingletonInstance = Activator.CreateInstance<T>();
                        }
                    }
                }
                return AMPSingleton<T>._SingletonInstance;
            }
        }

        public AMPSingleton() {
        }
    }
}
