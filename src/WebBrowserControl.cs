/*
 * Keeps a browser-style navigation history as two parallel arrays of URLs and titles, with
 * history_index pointing at the current entry and -1 meaning empty. Pushing drops anything after
 * the current entry, while pop, next and go only move the index.
 */
using System;
using System.IO.Compression;
using System.Windows.Forms;
using System.Drawing.Imaging;
using Microsoft.Win32;
using System.Management;
using MySql.Data.MySqlClient;
using System.Net.Mail;
using System.Net.Security;
using System.Security.Authentication;
using TaskScheduler;
using ICSharpCode.SharpZipLib.Zip;
using CustomControls;
using System.Security.Cryptography;
using System.Web;
using System.Net.Sockets;

public class WebBrowserControl : IDisposable {
	public string[] history;
	public string[] history_titles;
	public int history_index;
	public bool loading;

	/// <summary>
	/// Array.Resize on a null array creates an empty one, so both arrays start with length zero.
	/// </summary>
	public WebBrowserControl() {
		Array.Resize(ref history, 0);
		Array.Resize(ref history_titles, 0);
		history_index = -1;
		loading = false;
	}

	protected virtual void Dispose(bool disposing) {
		if(disposing) {
			history = null;
			history_titles = null;
		}
	}

	public void history_push(Uri url, String title) {
		history_push(url.ToString(), title);
		return;
	}

	public void history_push(String url, String title) {
		// The Length check skips the comparison on the first push, while the index is still -1.
		// With three entries and the index back at 0, pushing d sets the index to 1 and shrinks
		// both arrays to two entries.
		if(history.Length > 0 && url == history[history_index]) return;
		history_index++;
		Array.Resize(ref history, history_index+1);
		Array.Resize(ref history_titles, history_index+1);
		history[history_index] = url;
		history_titles[history_index] = title;
		return;
	}

	public bool history_pop(ref String url, ref String title) {
		if(history_index < 1) return false;
		history_index--;
		url = history[history_index];
		title = history_titles[history_index];
		return true;
	}

	public bool history_next(ref String url, ref String title) {
		if(!can_go_forward()) return false;
		history_index++;
		url = history[history_index];
		title = history_titles[history_index];
		return true;
	}

	public int history_count() {
		return history_index+1;
	}

	public String history_go(int index) {
		history_index = index;
		return history[history_index];
	}

	public String[] get_history() {
		String[] titles = null;
		Array.Resize(ref titles, history_index);
		for(int index = 0; index < history_index; index++)
			titles[index] = history_titles[index];
		return titles;
	}

	public bool can_go_back() {
		if(history_index == 0) return false;
		return true;
	}

	public bool can_go_forward() {
		// Needs at least one entry after the current one: length 3 at index 1 gives 2, true; at
		// index 2 gives 1, false.
		if(history.Length-history_index < 2) return false;
		return true;
	}

	public void Dispose() {
		Dispose(true);
		GC.SuppressFinalize(this);
	}
}
