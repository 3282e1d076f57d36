/*
 * Lazily maps each dictionary in the list to a T through KeyValuePairProxy; nothing runs, and a
 * null list does not fail, until the caller starts enumerating.
 */
using System.Collections.Generic;
using com.telrovo.sidecar.server.Model.Messages;

namespace com.telrovo.sidecar.server.Extensions
{
    public static class ConventionMessageExtensions
    {
        public static IEnumerable<T> ConvertTo<T>(this IList<Dictionary<string, string>> source)
        {
            foreach (var dict in source)
            {
                yield return KeyValuePairProxy<T>.Create(dict);
            }
        }
    }
}
