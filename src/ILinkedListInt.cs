using System;

namespace Lab3_Media
{
    /// <summary>
    /// Object-typed list contract. Callers cast results, as DeleteSongForm casts to Song.
    /// </summary>
    interface ILinkedListInt
    {
        // Returns true (always)
        bool add(Object x);
        int size();
        // Returns object located at position index
        Object get(int index);
        // Assigns x to location index returning old item
        Object set(int index, Object x);
        // Insert x at the front
        void addFirst(Object x);
        // Insert x at the end
        void addLast(Object x);
        // Fetch (but not remove) the object at the front
        Object getFirst();
        // Fetch (but not remove) the object at the end
        Object getLast();
        // Fetch and remove the object at the front
        Object removeFirst();
        // Fetch and remove the object at the end
        Object removeLast();
    }
}
