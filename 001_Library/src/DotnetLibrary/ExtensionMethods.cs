/*
 * Extension helpers for collections: copy any sequence into a new ObservableCollection, append a
 * sequence to an existing collection, and run an action on each element. Each one enumerates its
 * input once, in order.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Security.Cryptography;

namespace DotnetLibrary
{
    public static class ExtensionMethods
    {
        public static ObservableCollection<T> ToObservable<T>(this IEnumerable<T> source)
        {
            var collection = new ObservableCollection<T>();
            foreach (var item in source)
            {
                collection.Add(item);
            }

            return collection;
        }

        /// <summary>
        /// Items are added one at a time through ICollection.Add, and the same collection is
        /// returned so calls can be chained.
        /// </summary>
        public static ICollection<T> AddRange<T>(this ICollection<T> source, IEnumerable<T> range)
        {
            foreach (var item in range) source.Add(item);

            return source;
        }

        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            // The action runs for each element in order; an exception from the action stops the
            // loop.
            foreach (var it in source) action.Invoke(it);
        }
    }
}
