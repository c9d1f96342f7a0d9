using System;

namespace AuctionManager
{
    /// <summary>
    /// The attention que: things that wait for the user (new sales, feedback, questions, reminders, ...).
    /// Form1.attention_que_execute_item runs one at a time; a handler that is not finished sets failed so
    /// that its item stays in the que.
    /// </summary>
    public class AttentionQue
    {
        public QueItem[] items = new QueItem[0];
        public bool failed;
        public bool working;

        public void add(object t, object p, string l, int id)
        {
            lock (this)
            {
                Array.Resize(ref items, items.Length + 1);
                items[items.Length - 1] = new QueItem(t, p, l, id);
            }
        }

        /// <summary>
        /// Replaces the thread function, parameter and label of the first item with the given id.
        /// </summary>
        public void update(object t, object p, string l, int id)
        {
            lock (this)
            {
                int index = get_index(id);
                if (index >= 0)
                {
                    items[index].Threadstart = t;
                    items[index].Parameter = p;
                    items[index].Label = l;
                }
            }
        }

        public void update_label(int id, object p, string l)
        {
            lock (this)
            {
                int index = get_index(id, p);
                if (index >= 0)
                    items[index].Label = l;
            }
        }

        public int get_index(int id)
        {
            return Array.FindIndex(items, item => item.ID == id);
        }

        public int get_index(int id, object p)
        {
            return Array.FindIndex(items, item => item.ID == id && Equals(item.Parameter, p));
        }

        /// <summary>
        /// The parameters of the items with the given id.
        /// </summary>
        public object[] get_items(int id)
        {
            return Array.ConvertAll(Array.FindAll(items, item => item.ID == id), item => item.Parameter);
        }

        public void remove(int index)
        {
            lock (this)
            {
                if (index < 0 || index >= items.Length)
                    return;
                QueItem[] rest = new QueItem[items.Length - 1];
                Array.Copy(items, 0, rest, 0, index);
                Array.Copy(items, index + 1, rest, index, items.Length - index - 1);
                items = rest;
            }
        }

        public int count()
        {
            return items.Length;
        }
    }
}
