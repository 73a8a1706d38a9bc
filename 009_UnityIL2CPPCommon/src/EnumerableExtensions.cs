/*
 * Joins a sequence of strings into one, with a given separator or a comma.
 */
using System.Collections.Generic;

namespace Unity.IL2CPP.Common
{
    public static class EnumerableExtensions
    {
        /// <summary>
        /// An empty sequence gives the empty string.
        /// </summary>
        public static string AggregateWith(this IEnumerable<string> elements, string separator)
        {
            return string.Join(separator, elements);
        }

        public static string AggregateWithComma(this IEnumerable<string> elements)
        {
            return elements.AggregateWith(", ");
        }
    }
}
