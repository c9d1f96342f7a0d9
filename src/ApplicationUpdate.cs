using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Threading;
using System.Windows.Forms;

public class AppVersion : IDisposable
{
	public int[] version;				//the version of the software
	public string url;					//the website where version info (and update file) is stored
	public string filename;				//name of update file on server
	public string update_url;			//location of update. Could be actual zip or web page to download
	public bool has_version;			//(internal use) whether a version has been successfully read
	public event EventHandler VersionRetrieved;		//handler to use once the version has been retrieved
	public Thread thread;				//the thread this function is run on 
	public long file_size;				//the file size of the update
	public DateTime release_date;		//the date that this version was released
	public string[] enhancements;		//any enhancements in this version
	public string[] bug_fixes;			//any bug fixes in this version

	protected void raise_VersionRetrieved(object sender, EventArgs e)
	{
		// The local copy keeps an unsubscribe between the check and the call from causing a null
		// call.
		EventHandler handler = VersionRetrieved;
		if (handler != null)
			handler(sender, e);
	}

	//-constructors-------------------------------------------
	public AppVersion()
	{
		// Compare, ToString and IsZero always index parts 0 to 2, so the array must hold three
		// parts.
		Array.Resize<int>(ref version, 3);
		Array.Clear(version, 0, 3);
		filename = "";
		file_size = 0;
		release_date = DateTime.MinValue;
		Array.Resize(ref enhancements, 0);
		Array.Resize(ref bug_fixes, 0);
	}

	//-disposers----------------------------------------------
	private void internal_dispose()
	{
	}
	//-functions----------------------------------------------
	public void SetVersion(string v, string u)
	{	//parses the version information and sets the versions for this object
		string[] temp;
		Array.Resize<int>(ref version, 3);
		using (AppVersion no_info = new AppVersion()) { }
		temp = v.Split('.');
		// Only the first three parts are read. A part that fails to parse or exceeds Int16 becomes
		// 0, so "1.x.3" gives 1.0.3.
		for (int i = 0; i < temp.Length && i < 3; i++)
			try { version[i] = Convert.ToInt16(temp[i]); }
			catch (Exception) { version[i] = 0; }

		has_version = true;
		update_url = u;
	}
	public void Copy(AppVersion av)
	{	//a quick way to copy information from one version to another
		// The version array is assigned, not copied, so both objects share one array from here on.
		version = av.version;
		url = av.url;
		update_url = av.update_url;
		filename = av.filename;
		has_version = av.has_version;
		file_size = av.file_size;
		release_date = av.release_date;
		Array.Resize(ref bug_fixes, av.bug_fixes.Length);
		Array.Copy(av.bug_fixes, bug_fixes, av.bug_fixes.Length);
		Array.Resize(ref enhancements, av.enhancements.Length);
		Array.Copy(av.enhancements, enhancements, av.enhancements.Length);
	}
	public string ToString()
	{	//returns the string of the version
		string version_string = "";
		for (int i = 0; i < 3; i++)
		{
			if (i > 0)
				version_string += ".";
			version_string += version[i];
		}
		return version_string;
	}
	public string Enhancements()
	{	//returns a string of all enhancements in this version
		string version_string = "";
		for (int i = 0; i < enhancements.Length; i++)
		{
			if (version_string.Length > 0)
				version_string += Environment.NewLine;
			version_string += "-" + enhancements[i];
		}
		return version_string;
	}
	public string BugFixes()
	{	//returns a string of all bug fixes in this version
		string version_string = "";
		for (int i = 0; i < bug_fixes.Length; i++)
		{
			if (version_string.Length > 0)
				version_string += Environment.NewLine;
			version_string += "-" + bug_fixes[i];
		}
		return version_string;
	}
	/// <summary>
	/// Parts are compared numerically, major first, so 1.10.0 is newer than 1.9.9.
	/// </summary>
	public static int Compare(AppVersion first, AppVersion second)
	{	//comapres both versions
		for (int i = 0; i < 3; i++)
			if (first.version[i] > second.version[i])
				return 1;
			else if (first.version[i] < second.version[i])
				return -1;
		return 0;
		
	}
	public bool IsZero()
	{	//checks that we got an actual version, not just default values
		for (int i = 0; i < 3; i++)
			if (version[i] > 0)
				return false;
		return true;
	}
	public void Cancel()
	{	//aborts the thread that checks for the latest version
		if (thread != null && thread.IsAlive)
			thread.Abort();
	}
	//-asynch functions---------------------------------------
	public void GetLatest(string u, EventHandler event_handler)
	{	//set the url and the event handler, then start the secondary thread
		url = u;
		// Handlers accumulate: calling this twice with the same handler runs it twice per
		// retrieval.
		VersionRetrieved += event_handler;
		thread = new Thread(do_get_version);
		thread.Priority = ThreadPriority.BelowNormal;
		// Being a background thread, it does not keep the process alive on exit.
		thread.IsBackground = true;
		thread.Start();
	}
	//-synch functions----------------------------------------
	public AppVersion GetLatest(string u)
	{	//performs the get version functions on the same thread
		url = u;
		return do_get_version_now();
	}
	//-helper function----------------------------------------
	private void do_get_version()
	{	//gets the latest version on a secondary thread
		AppVersion av = new AppVersion(), temp;
		WebInterface wi = new WebInterface(10 * 1000, new CookieContainer());		//10 seconds timeout
		WebInterface.get(url);
		while (WebInterface.busy) { }
		if (!WebInterface.error)
		{
			string line;
			bool retrieving = false;
			string[] responses = WebInterface.response_data.Split(new string[] { "\n" }, StringSplitOptions.None);
			for (int i = 0; i < responses.Length; i++)
			{
				// Splitting on "\n" alone leaves "\r" on CRLF lines; Trim removes it.
				line = responses[i].Trim();
				if (line.StartsWith("[") && line.EndsWith("]"))
				{
					temp = new AppVersion();
					temp.SetVersion(line.Substring(1, line.Length - 2), "");
					// Keeps the highest section seen, and a later section with an equal number
					// replaces the earlier one. For [1.2.0], [1.1.5], [1.2.0], the last [1.2.0]
					// wins and the keys under [1.1.5] are ignored.
					if (Compare(temp, av) >= 0)
					{
						av = temp;
						retrieving = true;
					}
					else
						retrieving = false;
				}
				else if (retrieving)
				{
					if (line.StartsWith("URL"))
						av.url = line.Remove(0, line.IndexOf("=") + 1).Trim();
					else if (line.StartsWith("ServerFileName"))
						av.filename = line.Remove(0, line.IndexOf("=") + 1).Trim();
					else if (line.StartsWith("Size"))
					{
						try { av.file_size = Convert.ToInt64(line.Remove(0, line.IndexOf("=") + 1)); }
						catch (Exception) { }
					}
					else if (line.StartsWith("ReleaseDate"))
					{
						try
						{
							DateTime new_date = Convert.ToDateTime(line.Remove(0, line.IndexOf("=") + 1));
							av.release_date = new_date;
						}
						catch (Exception) { }
					}
					else if (line.StartsWith("Enhancement"))
					{
						Array.Resize(ref av.enhancements, av.enhancements.Length + 1);
						av.enhancements[av.enhancements.Length - 1] = line.Remove(0, line.IndexOf("=") + 1);
					}
					else if (line.StartsWith("BugFix"))
					{
						Array.Resize(ref av.bug_fixes, av.bug_fixes.Length + 1);
						av.bug_fixes[av.bug_fixes.Length - 1] = line.Remove(0, line.IndexOf("=") + 1);
					}
				}
			}
			// After this, url holds the chosen section's URL value, or null if it had none, rather
			// than the address that was fetched.
			Copy(av);
			has_version = true;
		}
		else
			has_version = false;
		// Raised on the worker thread, and also when the request failed, so handlers must check
		// has_version and marshal any control updates.
		raise_VersionRetrieved(this, new EventArgs());
	}
	private AppVersion do_get_version_now()
	{	//gets the latest version on the current thread
		AppVersion av = new AppVersion();
		WebInterface wi = new WebInterface(10 * 1000, new CookieContainer());		//10 seconds timeout
		WebInterface.get(url);
		while (WebInterface.busy) { }
		if (!WebInterface.error)
		{
			string[] responses = WebInterface.response_data.Split(new string[] { "\n" }, StringSplitOptions.None);
			// This form expects the version on the first line and the update location on the
			// second.
			if (responses.Length >= 2)
			{
				SetVersion(responses[0], responses[1]);
				has_version = true;
			}
			else
				has_version = false;
		}
		else
			has_version = false;
		return this;
	}
	//-IDisposable implementation-----------------------------
	// The bulk of the clean-up code is implemented in Dispose(bool)
	protected virtual void Dispose(bool disposing)		{ if (disposing) { internal_dispose(); } }
	public void Dispose()								{ Dispose(true); GC.SuppressFinalize(this); }
}
