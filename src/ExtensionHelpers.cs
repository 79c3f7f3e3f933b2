/*
 * Adds a dictionary extension that stores a value under a key, replacing any existing entry
 * instead of throwing on a duplicate key.
 */
using System.Collections.Generic;

namespace MetaNote
{
    public static class ExtensionHelpers
    {
        public static void AddReplace<Key,Item> (this Dictionary<Key,Item> that,Key key,Item item)
        {
            if (that.ContainsKey(key))
            {
                that[key] = item;
            }
            else
            {
                that.Add(key,item);
            }
        }
    }

}
