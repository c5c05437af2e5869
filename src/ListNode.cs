/*
 * Holds one value and a link to the next node for LinkedListImp; it keeps no count or order, so
 * the list does all linking.
 */
namespace Lab3_Media
{
    class ListNode
    {
        private
        object myValue;
        private
        ListNode myNext;

        public override
        string ToString()
        {
            // Forwards to the stored value's ToString, so a node holding null throws
            // NullReferenceException here.
            return myValue.ToString();
        }

        public ListNode(object initValue, ListNode initNext)
        {
            myValue = initValue;
            myNext = initNext;

        }

        public object getValue()
        {
            return myValue;
        }

        public ListNode getNext()
        {
            return myNext;
        }

        public void setValue(object theNewValue)
        {
            myValue = theNewValue;
        }

        public void setNext(ListNode theNewNext)
        {
            myNext = theNewNext;
        }
    }
}
