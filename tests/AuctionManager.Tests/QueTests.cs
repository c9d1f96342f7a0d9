/*
 * Checks the two work queues through their public members. Que hands out items in order with
 * MoveNext, and set_error marks the current item failed, disables it and keeps its message.
 * AttentionQue finds entries by id and parameter, relabels them and removes them by position.
 */
using System.Threading;
using Xunit;

namespace AuctionManager.Tests
{
    public class QueTests
    {
        /// <summary>
        /// Does nothing: the tests check only where queue items go, not what a job does.
        /// </summary>
        static void job(object parameter) { }

        [Fact]
        public void An_item_that_fails_with_set_error_is_marked_failed_and_the_que_moves_on()
        {
            var que = new Que();
            que.Items.Add(new ParameterizedThreadStart(job), "first", "Load auction", 10);
            que.Items.Add(new ParameterizedThreadStart(job), "second", "Post answer", Que.AnswerQuestion);

            QueItem item = que.MoveNext();
            // Cleared first, so the assertion below shows that set_error itself sets the flag.
            que.ItemFailed = false;
            que.set_error("Max free listings has been reached");

            Assert.True(que.ItemFailed);
            Assert.False(item.Enabled);
            Assert.Equal("Max free listings has been reached", item.ErrorText);
            Assert.Equal("second", que.MoveNext().Parameter);
            Assert.Equal(new object[] { "second" }, que.get_items(Que.AnswerQuestion));
        }

        [Fact]
        public void Attention_items_are_found_by_id_and_parameter_and_removed_by_index()
        {
            var que = new AttentionQue();
            que.add(new ParameterizedThreadStart(job), 5, "Reminder 5", 8);
            que.add(new ParameterizedThreadStart(job), 7, "Reminder 7", 8);

            // Index 1 is the entry added with parameter 7; an id and parameter pair with no entry
            // gives -1.
            Assert.Equal(1, que.get_index(8, 7));
            Assert.Equal(-1, que.get_index(8, 9));

            que.update_label(8, 7, "Changed");
            que.remove(0);

            Assert.Equal(1, que.count());
            Assert.Equal("Changed", que.items[0].Label);
            Assert.Equal(new object[] { 7 }, que.get_items(8));
        }
    }
}
