/*
 * Detects another instance through a named mutex created unowned: IsRunning reports true when the
 * mutex cannot be taken within the delay. A successful call leaves this thread owning it until
 * Dispose releases it, and a release from any other thread throws and is ignored.
 */
using System;
using System.Threading;

public class SingleInstance : IDisposable
{
    public Mutex mutex;

    public SingleInstance(String mutexname)
    {
        // Only run a single instance of the application
        this.mutex = new System.Threading.Mutex(false, mutexname);
    }

    public bool IsRunning(int delay)
    {
        bool result = false;

        try
        {
            // Any exception from the wait leaves the result false.
            result = !this.mutex.WaitOne(delay, true);
        }
        catch (Exception)
        {
        }

        return result;
    }

    public bool IsRunning()
    {
        bool result = false;

        try
        {
            result = !this.mutex.WaitOne(5, true);
        }
        catch (Exception)
        {
        }

        return result;
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            try
            {
                this.mutex.ReleaseMutex();
            }
            catch (ApplicationException)
            {
            }
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
