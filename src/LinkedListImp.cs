/*
 * Keeps objects in a singly linked list with head and tail references and a count, and offers both
 * positional access and sorted insertion. The add method orders by each value's own CompareTo, and
 * the addBy methods order Song values by a comparer; all of them use addFirst and addLast for the
 * two ends. Every walk counts steps from myHead against mySize instead of testing for a null link,
 * so mySize must always equal the number of reachable nodes. On an empty list, get, set and the
 * getters and removers return null, and delete does nothing.
 */
using System;

namespace Lab3_Media
{
    class LinkedListImp : ILinkedListInt
    {
        /// <summary>
        /// myHead and myTail are null exactly when mySize is 0, and with one node both refer to
        /// that node.
        /// </summary>
        public ListNode myHead;
        public ListNode myTail;
        /// <summary>
        /// Bounds every loop in the class, so it must change whenever a node is linked in or out.
        /// </summary>
        private int mySize;

        public LinkedListImp()
        {
            myHead = null;
            myTail = null;
            mySize = 0;
        }

        /// <summary>
        /// Walks exactly mySize nodes and puts each node's text on its own line after a header with
        /// the count; for a list of 2 then 5 it yields the header, then "2", then "5".
        /// </summary>
        public override
        string ToString()
        {
            string result = "This list contains " + mySize + " element(s): \n";
            ListNode curNode = myHead;

            for (int i = 0; i < mySize; i++)
            {
                result += curNode.ToString() + "\n";
                curNode = curNode.getNext();
            }

            return result;
        }

        public ListNode First
        {
            get { return myHead; }
        }

        public ListNode Last
        {
            get { return myTail; }
        }

        /// <summary>
        /// Inserts x in ascending order using the stored values' IComparable.CompareTo, so every
        /// stored value must implement IComparable and accept x as the argument. Returns true in
        /// every case.
        /// </summary>
        public bool add(object x)
        {
            ListNode newNode = new ListNode(x, null);
            // An empty list takes x as both head and tail, and mySize is raised by the shared
            // increment at the end.
            if (mySize == 0)
            {
                myHead = newNode;
                myTail = newNode;
            }
            else if (mySize == 1)
            {
                // With one node, x goes in front when the head compares greater than or equal to
                // it, so a value equal to the head is placed before it.
                IComparable compare = (IComparable)myHead.getValue();
                if (compare.CompareTo(newNode.getValue()) >= 0)
                {
                    myTail = myHead;
                    myHead = newNode;
                    myHead.setNext(myTail);
                }
                else
                {
                    myTail.setNext(newNode);
                    myTail = newNode;
                }
            }
            else
            {
                // nodeBefore becomes the node the new value follows and nodeAfter the node it
                // precedes. If either stays null, the new value belongs at an end.
                ListNode nodeBefore = null;
                ListNode nodeAfter = null;

                IComparable compare = (IComparable)myHead.getValue();
                ListNode currentNode = myHead;
                // Checks every node except the tail, so nodeBefore ends as the last non-tail node
                // whose value is at most x. Example: adding 6 to 2, 5, 8 checks 2 and 5 and leaves
                // nodeBefore at 5.
                for (int i = 0; i < mySize - 1; i++)
                {
                    if (compare.CompareTo(x) <= 0)
                    {
                        nodeBefore = currentNode;
                    }
                    currentNode = currentNode.getNext();
                    compare = (IComparable)currentNode.getValue();
                }

                // Restarts from the head for the second scan, since the first loop left
                // currentNode on the tail.
                currentNode = myHead;
                compare = (IComparable)currentNode.getValue();

                // Looks for a successor only when the tail is greater than x. Otherwise nodeAfter
                // stays null and x is appended.
                if (((IComparable)myTail.getValue()).CompareTo(x) > 0)
                {
                    // Moves forward past values at most x and records the node reached on each
                    // step, so nodeAfter ends as the first node greater than x. For 6 into 2, 5, 8
                    // the walk goes 2 to 5 to 8, giving nodeAfter 8 and an insert between 5 and 8.
                    for (int i = 0; i < mySize - 1; i++)
                    {
                        if (compare.CompareTo(x) <= 0)
                        {
                            currentNode = currentNode.getNext();
                            compare = (IComparable)currentNode.getValue();
                        }
                        nodeAfter = currentNode;
                    }
                }

                // No non-tail node is at most x, so x is below the head and goes first. This is
                // tested before nodeAfter. Example: 1 into 2, 5, 8 takes this branch.
                if (nodeBefore == null)
                {
                    addFirst(x);
                    // addFirst and addLast already add one to mySize, so one is taken back here to
                    // cancel the shared increment below; the same holds in the addLast branch.
                    mySize--;
                }
                else if (nodeAfter == null)
                {
                    addLast(x);
                    mySize--;
                }
                else
                {
                    // A middle insert touches neither myHead nor myTail, so only the two links
                    // change and mySize grows through the increment below.
                    newNode.setNext(nodeAfter);
                    nodeBefore.setNext(newNode);
                }
            }

            // Counts the new node for the empty, one-node and middle cases; the end cases
            // cancelled their own increments above.
            mySize++;

            return true;
        }

        /// <summary>
        /// Places x by the same steps as add, but compares with ArtistComparer.Compare on Song
        /// values, so x and every stored value must be a Song or the casts throw
        /// InvalidCastException.
        /// </summary>
        public bool addByArtist(object x)
        {
            ListNode newNode = new ListNode(x, null);
            if (mySize == 0)
            {
                myHead = newNode;
                myTail = newNode;
            }
            else if (mySize == 1)
            {
                Song compare = (Song)myHead.getValue();
                ArtistComparer comp = new ArtistComparer();
                // Compares the head with x; a result of zero or more puts x in front and makes the
                // old head the tail.
                if (comp.Compare(compare, (Song)x) >= 0)
                {
                    myTail = myHead;
                    myHead = newNode;
                    myHead.setNext(myTail);
                }
                else
                {
                    myTail.setNext(newNode);
                    myTail = newNode;
                }
            }
            else
            {
                ListNode nodeBefore = null;
                ListNode nodeAfter = null;

                Song compare = (Song)myHead.getValue();
                ArtistComparer comp = new ArtistComparer();
                ListNode currentNode = myHead;
                // Leaves nodeBefore at the last non-tail song that ArtistComparer ranks at or
                // before x.
                for (int i = 0; i < mySize - 1; i++)
                {
                    if (comp.Compare(compare, (Song)x) <= 0)
                    {
                        nodeBefore = currentNode;
                    }
                    currentNode = currentNode.getNext();
                    compare = (Song)currentNode.getValue();
                }

                currentNode = myHead;
                compare = (Song)myHead.getValue();

                // Searches for a successor only when the tail song ranks after x; otherwise x is
                // appended.
                if (comp.Compare((Song)myTail.getValue(), (Song)x) > 0)
                {
                    for (int i = 0; i < mySize - 1; i++)
                    {
                        if (comp.Compare(compare, (Song)x) <= 0)
                        {
                            currentNode = currentNode.getNext();
                            compare = (Song)currentNode.getValue();
                        }
                        nodeAfter = currentNode;
                    }
                }

                // x ranks before the head, so it goes first, and the increment from addFirst is
                // taken back.
                if (nodeBefore == null)
                {
                    addFirst(x);
                    mySize--;
                }
                else if (nodeAfter == null)
                {
                    addLast(x);
                    mySize--;
                }
                else
                {
                    newNode.setNext(nodeAfter);
                    nodeBefore.setNext(newNode);
                }
            }

            mySize++;

            return true;
        }

        /// <summary>
        /// Same steps as addByArtist, ordered by AlbumComparer. newNode.getValue() and x are the
        /// same object, so both forms compare the same song.
        /// </summary>
        public bool addByAlbum(object x)
        {
            ListNode newNode = new ListNode(x, null);
            if (mySize == 0)
            {
                myHead = newNode;
                myTail = newNode;
            }
            else if (mySize == 1)
            {
                Song compare = (Song)myHead.getValue();
                AlbumComparer comp = new AlbumComparer();
                if (comp.Compare(compare, (Song)newNode.getValue()) >= 0)
                {
                    myTail = myHead;
                    myHead = newNode;
                    myHead.setNext(myTail);
                }
                else
                {
                    myTail.setNext(newNode);
                    myTail = newNode;
                }
            }
            else
            {
                ListNode nodeBefore = null;
                ListNode nodeAfter = null;

                Song compare = (Song)myHead.getValue();
                AlbumComparer comp = new AlbumComparer();
                ListNode currentNode = myHead;
                for (int i = 0; i < mySize - 1; i++)
                {
                    // Leaves nodeBefore at the last non-tail song that AlbumComparer ranks at or
                    // before x.
                    if (comp.Compare(compare, (Song)newNode.getValue()) <= 0)
                    {
                        nodeBefore = currentNode;
                    }
                    currentNode = currentNode.getNext();
                    compare = (Song)currentNode.getValue();
                }

                currentNode = myHead;
                compare = (Song)myHead.getValue();

                // When the tail ranks at or before x, nodeAfter stays null and x is appended.
                if (comp.Compare((Song)myTail.getValue(), (Song)x) > 0)
                {
                    for (int i = 0; i < mySize - 1; i++)
                    {
                        if (comp.Compare(compare, (Song)x) <= 0)
                        {
                            currentNode = currentNode.getNext();
                            compare = (Song)currentNode.getValue();
                        }
                        nodeAfter = currentNode;
                    }
                }

                if (nodeBefore == null)
                {
                    addFirst(x);
                    mySize--;
                }
                else if (nodeAfter == null)
                {
                    addLast(x);
                    mySize--;
                }
                else
                {
                    newNode.setNext(nodeAfter);
                    nodeBefore.setNext(newNode);
                }
            }

            mySize++;

            return true;
        }

        /// <summary>
        /// Same steps as addByArtist, ordered by GenreComparer; x must be a Song.
        /// </summary>
        public bool addByGenre(object x)
        {
            ListNode newNode = new ListNode(x, null);
            if (mySize == 0)
            {
                myHead = newNode;
                myTail = newNode;
            }
            else if (mySize == 1)
            {
                Song compare = (Song)myHead.getValue();
                GenreComparer comp = new GenreComparer();
                if (comp.Compare(compare, (Song)newNode.getValue()) >= 0)
                {
                    myTail = myHead;
                    myHead = newNode;
                    myHead.setNext(myTail);
                }
                else
                {
                    myTail.setNext(newNode);
                    myTail = newNode;
                }
            }
            else
            {
                ListNode nodeBefore = null;
                ListNode nodeAfter = null;

                Song compare = (Song)myHead.getValue();
                GenreComparer comp = new GenreComparer();
                ListNode currentNode = myHead;
                for (int i = 0; i < mySize - 1; i++)
                {
                    // Leaves nodeBefore at the last non-tail song that GenreComparer ranks at or
                    // before x.
                    if (comp.Compare(compare, (Song)newNode.getValue()) <= 0)
                    {
                        nodeBefore = currentNode;
                    }
                    currentNode = currentNode.getNext();
                    compare = (Song)currentNode.getValue();
                }

                currentNode = myHead;
                compare = (Song)myHead.getValue();

                // When the tail ranks at or before x, nodeAfter stays null and x is appended.
                if (comp.Compare((Song)myTail.getValue(), (Song)x) > 0)
                {
                    for (int i = 0; i < mySize - 1; i++)
                    {
                        if (comp.Compare(compare, (Song)x) <= 0)
                        {
                            currentNode = currentNode.getNext();
                            compare = (Song)currentNode.getValue();
                        }
                        nodeAfter = currentNode;
                    }
                }

                if (nodeBefore == null)
                {
                    addFirst(x);
                    mySize--;
                }
                else if (nodeAfter == null)
                {
                    addLast(x);
                    mySize--;
                }
                else
                {
                    newNode.setNext(nodeAfter);
                    nodeBefore.setNext(newNode);
                }
            }

            mySize++;

            return true;
        }

        /// <summary>
        /// Same steps as addByArtist, ordered by RatingComparer, so lower ratings come first and
        /// songs with equal ratings are placed by title; a 3 goes before a 5.
        /// </summary>
        public bool addByRating(object x)
        {
            ListNode newNode = new ListNode(x, null);
            if (mySize == 0)
            {
                myHead = newNode;
                myTail = newNode;
            }
            else if (mySize == 1)
            {
                Song compare = (Song)myHead.getValue();
                RatingComparer comp = new RatingComparer();
                // A head rated the same as x with an equal title also counts as zero, which puts x
                // in front.
                if (comp.Compare(compare, (Song)newNode.getValue()) >= 0)
                {
                    myTail = myHead;
                    myHead = newNode;
                    myHead.setNext(myTail);
                }
                else
                {
                    myTail.setNext(newNode);
                    myTail = newNode;
                }
            }
            else
            {
                ListNode nodeBefore = null;
                ListNode nodeAfter = null;

                Song compare = (Song)myHead.getValue();
                RatingComparer comp = new RatingComparer();
                ListNode currentNode = myHead;
                for (int i = 0; i < mySize - 1; i++)
                {
                    // Leaves nodeBefore at the last non-tail song rated below x, or rated the same
                    // with a title at or before it.
                    if (comp.Compare(compare, (Song)newNode.getValue()) <= 0)
                    {
                        nodeBefore = currentNode;
                    }
                    currentNode = currentNode.getNext();
                    compare = (Song)currentNode.getValue();
                }

                currentNode = myHead;
                compare = (Song)myHead.getValue();

                // When the tail ranks at or before x, nodeAfter stays null and x is appended.
                if (comp.Compare((Song)myTail.getValue(), (Song)x) > 0)
                {
                    for (int i = 0; i < mySize - 1; i++)
                    {
                        if (comp.Compare(compare, (Song)x) <= 0)
                        {
                            currentNode = currentNode.getNext();
                            compare = (Song)currentNode.getValue();
                        }
                        nodeAfter = currentNode;
                    }
                }

                if (nodeBefore == null)
                {
                    addFirst(x);
                    mySize--;
                }
                else if (nodeAfter == null)
                {
                    addLast(x);
                    mySize--;
                }
                else
                {
                    newNode.setNext(nodeAfter);
                    nodeBefore.setNext(newNode);
                }
            }

            mySize++;

            return true;
        }

        /// <summary>
        /// Removes the node at index by linking its predecessor past it; index 0 goes through
        /// removeFirst so that myHead moves. Expects index from 0 to size()-1.
        /// </summary>
        public void delete(int index)
        {
            if (mySize != 0)
            {
                if (index == 0)
                {
                    removeFirst();
                }
                else
                {
                    // curNode is walked to the node being dropped, and temp is walked separately
                    // from the head to the node just before it.
                    ListNode curNode = myHead;
                    for (int listIndex = 0; listIndex < index; listIndex++)
                    {
                        curNode = curNode.getNext();
                    }

                    ListNode temp = myHead;
                    for (int listIndex = 0; listIndex < index - 1; listIndex++)
                    {
                        temp = temp.getNext();
                    }
                    temp.setNext(curNode.getNext());
                    // Removing the last node makes its predecessor the new tail; for index 2 in a
                    // three-node list, temp is the node at index 1.
                    if (curNode == myTail)
                        myTail = temp;
                    curNode = null;
                    mySize--;
                }
            }
        }

        public int size()
        {
            return mySize;
        }

        /// <summary>
        /// Walks index links from the head and expects index from 0 to size()-1. An empty list
        /// gives null, which looks the same as a stored null value.
        /// </summary>
        public object get(int index)
        {
            if (mySize != 0)
            {
                ListNode curNode = myHead;
                for (int listIndex = 0; listIndex < index; listIndex++)
                {
                    curNode = curNode.getNext();
                }

                return curNode.getValue();
            }
            else
                return null;
        }

        /// <summary>
        /// Replaces the value in place without relinking, so the order built by the add methods is
        /// not restored for the new value.
        /// </summary>
        public object set(int index, object x)
        {
            if (mySize != 0)
            {
                ListNode curNode = myHead;
                for (int listIndex = 0; listIndex < index; listIndex++)
                {
                    curNode = curNode.getNext();
                }

                // The old value is kept before x is stored, so it can be returned.
                object oldValue = curNode.getValue();
                curNode.setValue(x);

                return oldValue;
            }
            else
                return null;
        }

        /// <summary>
        /// Puts x in front with no ordering check. myTail changes only when the list was empty;
        /// otherwise the old tail stays last.
        /// </summary>
        public void addFirst(object x)
        {
            if (mySize != 0)
            {
                ListNode newNode = new ListNode(x, myHead);
                myHead = newNode;
                mySize++;
            }
            else
            {
                ListNode newNode = new ListNode(x, null);
                myHead = newNode;
                myTail = newNode;
                mySize++;
            }
        }

        /// <summary>
        /// Appends x with no ordering check; on an empty list x becomes both head and tail.
        /// </summary>
        public void addLast(object x)
        {
            ListNode newNode = new ListNode(x, null);

            if (mySize == 0)
            {
                myHead = newNode;
                myTail = newNode;
            }
            else
            {
                myTail.setNext(newNode);
                myTail = newNode;
            }
            mySize++;
        }

        /// <summary>
        /// Returns null on an empty list instead of throwing.
        /// </summary>
        public object getFirst()
        {
            if (mySize != 0)
                return myHead.getValue();
            else
                return null;
        }

        /// <summary>
        /// Returns null on an empty list instead of throwing.
        /// </summary>
        public object getLast()
        {
            if (mySize != 0)
                return myTail.getValue();
            else
                return null;
        }

        /// <summary>
        /// Returns the head value and moves myHead on; with one node both ends are cleared, so no
        /// tail is left pointing at a removed node.
        /// </summary>
        public object removeFirst()
        {
            object result;
            if (mySize != 0)
            {
                if (mySize == 1)
                {
                    result = myHead.getValue();
                    myHead = null;
                    myTail = null;
                    mySize--;

                    return result;
                }
                else
                {
                    result = myHead.getValue();
                    // myTail is left unchanged, because the last node is the same after the head
                    // is dropped.
                    myHead = myHead.getNext();
                    mySize--;

                    return result;
                }
            }
            else
                return null;
        }

        public object removeLast()
        {
            if (mySize != 0)
            {
                // A single node is both head and tail, and removeFirst already clears both.
                if (mySize == 1)
                    return removeFirst();

                object result = myTail.getValue();
                // curNode is walked to the node before the tail, which becomes the new tail.
                ListNode curNode = myHead;
                // Taking mySize - 2 steps from the head reaches the second-to-last node; for three
                // nodes that is one step, landing on index 1.
                for (int listIndex = 0; listIndex < mySize - 2; listIndex++)
                {
                    curNode = curNode.getNext();
                }

                myTail = curNode;
                // Clearing the link takes the old tail out of every later walk.
                myTail.setNext(null);
                mySize--;

                return result;
            }
            else
                return null;
        }
    }
}
