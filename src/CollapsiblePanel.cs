/*
 * Animates one panel of a SplitContainer open or closed by moving the splitter a set step on each
 * 30 ms WinForms timer tick. close() saves the panel's current width and minimum size, lowers that
 * minimum to the collapsed width, fixes the splitter and thins it to 1 pixel, then starts the
 * timer. open() restores the splitter width and uncollapses the panel before starting it.
 * timer_function steps toward the target, snaps to it on the last tick, stops the timer and raises
 * on_opened or on_closed. While an animation runs, working makes further open and close calls do
 * nothing.
 */
using System;
using System.Windows.Forms;

public class CollapsiblePanel
{
	/// <summary>
	/// Left always drives Panel1 and Right drives Panel2 in the branches below.
	/// </summary>
	public enum Side
	{
		Right = 0x1,
		Left = 0x0
	}

	/// <summary>
	/// 0 means closing and any other value means opening; set by close() and open() and read on
	/// each tick.
	/// </summary>
	private int direction;
	private System.Windows.Forms.Timer timer;
	/// <summary>
	/// Holds the real splitter width while it is thinned to 1 pixel, so open() can put it back.
	/// </summary>
	private int splitter_width;
	private bool working;
	public SplitContainer split_container;	//the container that holds two panels
	public bool is_open;					//whether the panel is open or not
	public int width;						//panel width when open
	public int collapsed_width;				//panel width when closed
	public int min_size;					//the default minimum size for the panel
	public int speed;						//speed at which the panel opens and closes
	public Side side;						//the side of the container that the panel is held
	public EventHandler on_opened;			//function to run once the panel opens
	public EventHandler on_closed;			//function to run once the panel closes
	/// <summary>
	/// The constructors differ only in the widths and speed they take or default; each starts on
	/// Side.Left with the timer idle.
	/// </summary>
	public CollapsiblePanel(SplitContainer container, int width_open, int width_closed, int move_speed)
	{
		split_container = container;
		splitter_width = split_container.SplitterWidth;
		width = width_open;
		collapsed_width = width_closed;
		speed = move_speed;
		side = Side.Left;
		timer = new System.Windows.Forms.Timer();
		timer.Tick += timer_function;
		timer.Interval = 30;
		working = false;
	}
	public CollapsiblePanel(SplitContainer container, int width_open, int width_closed)
	{
		split_container = container;
		splitter_width = split_container.SplitterWidth;
		width = width_open;
		collapsed_width = width_closed;
		speed = 200;
		side = Side.Left;
		timer = new System.Windows.Forms.Timer();
		timer.Tick += timer_function;
		timer.Interval = 30;
		working = false;
	}
	public CollapsiblePanel(SplitContainer container)
	{
		split_container = container;
		splitter_width = split_container.SplitterWidth;
		width = 200;
		collapsed_width = 10;
		speed = 200;
		side = Side.Left;
		timer = new System.Windows.Forms.Timer();
		timer.Tick += timer_function;
		timer.Interval = 30;
		working = false;
	}
	public void close()
	{
		if (working)
			return;
		direction = 0;
		if (side == Side.Left)
		{
			width = split_container.SplitterDistance;
			min_size = split_container.Panel1MinSize;
			if (split_container.Panel1MinSize > collapsed_width)
				split_container.Panel1MinSize = collapsed_width;
		}
		else
		{
			width = split_container.Panel2.Width;
			min_size = split_container.Panel2MinSize;
			if (split_container.Panel2MinSize > collapsed_width)
				split_container.Panel2MinSize = collapsed_width;
		}
		// The splitter is fixed and narrowed so it can't be dragged mid-animation; its width is
		// saved just before being overwritten.
		split_container.IsSplitterFixed = true;
		splitter_width = split_container.SplitterWidth;
		split_container.SplitterWidth = 1;
		timer.Start();
		working = true;
	}
	public void open()
	{
		if (working)
			return;
		direction = 1;
		split_container.IsSplitterFixed = false;
		split_container.SplitterWidth = splitter_width;
		if (side == Side.Left)
			split_container.Panel1Collapsed = false;
		else
			split_container.Panel2Collapsed = false;
		timer.Start();
		working = true;
	}
	private void timer_function(object sender, EventArgs e)
	{
		if (direction != 0)
		{	//open panel
			// Step per tick is 5 pixels when speed is below 8, else speed / 1.5 truncated, so the
			// default 200 gives 133 pixels per tick.
			int speed_modification = 5;
			if (speed >= 8)
				speed_modification = (int)(speed / 1.5);
			if (side == Side.Left)
			{
				// Moves only while a full step still fits, then snaps to width: with width 200,
				// step 133 and distance 10, one tick gives 143, the next snaps to 200.
				if (split_container.SplitterDistance < width - speed_modification)
					split_container.SplitterDistance += speed_modification;
				else
				{
					split_container.SplitterDistance = width;
					split_container.Panel1MinSize = min_size;
					timer.Stop();
					working = false;
					if (on_opened != null)
						on_opened(this, null);
					is_open = true;
				}
			}
			else
			{
				if (split_container.Panel2.Width < width - speed_modification)
					split_container.SplitterDistance -= speed_modification;
				else
				{
					// SplitterDistance counts from the left edge, so a right panel of the given
					// width needs the container width minus that width minus the splitter width.
					split_container.SplitterDistance = split_container.Width - width - split_container.SplitterWidth;
					split_container.Panel2MinSize = min_size;
					timer.Stop();
					working = false;
					if (on_opened != null)
						on_opened(this, null);
					is_open = true;
				}
			}
		}
		else
		{	//close panel
			int speed_modification = 5;
			if (speed >= 8)
				speed_modification = (int)(speed / 1.5);
			if (side == Side.Left)
			{
				if (split_container.SplitterDistance > collapsed_width + speed_modification)
					split_container.SplitterDistance -= speed_modification;
				else
				{
					// A collapsed width below 1 hides Panel1 fully rather than leaving a sliver;
					// open() clears that flag before animating.
					if (collapsed_width < 1)
						split_container.Panel1Collapsed = true;
					else
						split_container.SplitterDistance = collapsed_width;
					timer.Stop();
					working = false;
					if (on_closed != null)
						on_closed(this, null);
					is_open = false;
				}
			}
			else
			{
				if (split_container.Panel2.Width > collapsed_width + speed_modification)
					split_container.SplitterDistance += speed_modification;
				else
				{
					if (collapsed_width < 1)
						split_container.Panel2Collapsed = true;
					else
						split_container.SplitterDistance = split_container.Width - collapsed_width - split_container.SplitterWidth;
					timer.Stop();
					working = false;
					if (on_closed != null)
						on_closed(this, null);
					is_open = false;
				}
			}
		}	
	}
}
