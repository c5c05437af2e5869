/*
 * Walks a LinkedListImp node by node, starting at its First node. The first next() returns the
 * head's value, and later calls step forward before reading. hasNext() uses firstTime to decide
 * whether the current node or its successor is still to come. remove() searches from myHead for
 * the node whose value is the same reference as the last returned value and passes that position
 * to delete.
 */
using System;

namespace Lab3_Media
{
    class LinkedListIterator
    {
        private LinkedListImp myLinkedList;
        private ListNode currentNode;
        /// <summary>
        /// Last value returned by next(); remove() matches it by reference.
        /// </summary>
        private Object thingToReturn;

        public bool firstTime;
        
        /// <summary>
        /// This expects a non-empty list before next(), since next() dereferences currentNode.
        /// </summary>
        public LinkedListIterator(LinkedListImp passedLinkedList)
        {
            myLinkedList = passedLinkedList;
            currentNode = myLinkedList.First;
            firstTime = true;
        }

        public Object next()
        {
            if(firstTime)
            {
                thingToReturn = currentNode.getValue();
                firstTime = false;
                return thingToReturn;
            }
            else
            {
                // Calling past the end steps onto null, so callers check hasNext() first.
                currentNode = currentNode.getNext();
                thingToReturn = currentNode.getValue();
                return thingToReturn;
            }
        }

        public bool hasNext()
       {
            // Before the first next() the head itself is still to come.
            if(firstTime ? currentNode == null : currentNode.getNext() == null)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public void remove()
        {
            bool removed = false;
            ListNode tempNode = myLinkedList.myHead;
            int i = 0;

            // Stops at the first reference match, so if one object is stored twice, the earlier
            // position is deleted.
            while (removed == false && tempNode != null)
            {
                if(tempNode.getValue() == thingToReturn)
                {
                    myLinkedList.delete(i);
                    removed = true;
                }

                tempNode = tempNode.getNext();
                i++;
            }
        }
    }
}
