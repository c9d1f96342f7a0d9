using System;
using System.Collections.Generic;
using System.Threading;

namespace AuctionManager
{
    /// <summary>
    /// Ids of the process que items that are named in the code (the others are passed as numbers).
    /// </summary>
    public enum QueItems
    {
        TMAccountInfo = 4,
        TMFeedback = 8,
        TMLogin = 14,
        TMSendAnswer = 19
    }

    /// <summary>
    /// Ids of the attention que items that are named in the code (the others are passed as numbers).
    /// </summary>
    public enum AttentionQueItems
    {
        NewMessage = 6,
        NewAddress = 7,
        CrashReports = 12,
        RecentCrashes = 13
    }

    /// <summary>
    /// One job in the process or attention que: the thread function, its parameter and its label.
    /// </summary>
    public class QueItem
    {
        public object Threadstart;
        public object Parameter;
        public string Label;
        public int ID;
        public bool Enabled = true;
        public bool Running;
        public DateTime Time = DateTime.Now;
        public string ErrorText = "";

        public QueItem(object t, object p, string l, int id)
        {
            Threadstart = t;
            Parameter = p;
            Label = l;
            ID = id;
        }
    }

    /// <summary>
    /// The items of the process que, in the order they were added.
    /// </summary>
    public class QueItemList
    {
        List<QueItem> items = new List<QueItem>();

        public int Count
        {
            get { lock (this) { return items.Count; } }
        }

        public void Add(object t, object p, string l, int id)
        {
            lock (this)
            {
                items.Add(new QueItem(t, p, l, id));
            }
        }

        public QueItem Get(int index)
        {
            lock (this)
            {
                if (index < 0 || index >= items.Count)
                    return null;
                return items[index];
            }
        }

        public int IndexOf(QueItem item)
        {
            lock (this) { return items.IndexOf(item); }
        }

        public bool RemoveAt(int index)
        {
            lock (this)
            {
                if (index < 0 || index >= items.Count)
                    return false;
                items.RemoveAt(index);
                return true;
            }
        }

        public int CountByID(int id)
        {
            lock (this)
            {
                return items.FindAll(item => item.ID == id).Count;
            }
        }
    }

    /// <summary>
    /// The process que: jobs that run one after another on the que thread (Form1.que_function).
    /// A job that fails calls set_error, which marks its item failed so the que leaves it until it is retried.
    /// </summary>
    public class Que
    {
        // Ids used by name for the Trade Me questions jobs.
        public const int TradeMeQuestion = 1;       // attention que: unanswered questions
        public const int GetQuestionDetails = 18;   // process que: read the questions of listings
        public const int AnswerQuestion = 19;       // process que: post an answer

        public QueItemList Items = new QueItemList();
        public QueItem CurrentItem;
        public int read_index = -1;
        public bool ItemFailed;
        public bool quit;
        public bool working;
        public ThreadStart threadstart;
        public ParameterizedThreadStart p_threadstart;

        public void Lock()
        {
            Monitor.Enter(Items);
        }

        public void Release()
        {
            Monitor.Exit(Items);
        }

        /// <summary>
        /// Picks the item to run: the first enabled item, else the next failed one in turn (so it can be retried).
        /// </summary>
        public QueItem MoveNext()
        {
            int i;

            Lock();
            CurrentItem = null;
            for (i = 0; i < Items.Count; i++)
            {
                if (Items.Get(i).Enabled)
                {
                    read_index = i;
                    CurrentItem = Items.Get(i);
                    break;
                }
            }
            if (CurrentItem == null && Items.Count > 0)
            {
                read_index = (read_index + 1) % Items.Count;
                CurrentItem = Items.Get(read_index);
            }
            Release();
            return CurrentItem;
        }

        public void set_error(string text)
        {
            ItemFailed = true;
            if (CurrentItem != null)
            {
                CurrentItem.ErrorText = text;
                CurrentItem.Enabled = false;
                CurrentItem.Time = DateTime.Now;
            }
        }

        public bool exists(int id)
        {
            return Items.CountByID(id) > 0;
        }

        /// <summary>
        /// The parameters of the items with the given id.
        /// </summary>
        public object[] get_items(int id)
        {
            List<object> result = new List<object>();

            Lock();
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items.Get(i).ID == id)
                    result.Add(Items.Get(i).Parameter);
            }
            Release();
            return result.ToArray();
        }
    }
}
