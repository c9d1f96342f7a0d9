/*
 * Holds a template's name, subject and body; the three-argument constructor stores them as given,
 * the other sets all to "", and Dispose releases nothing.
 */
using System;

public class EmailTemplate : IDisposable
{
    public String name;
    public String subject;
    public String body;

    public EmailTemplate(String n, String s, String b)
    {
        this.name = n;
        this.subject = s;
        this.body = b;
    }

    public EmailTemplate()
    {
        this.name = "";
        this.subject = "";
        this.body = "";
    }

    protected virtual void Dispose(bool disposing)
    {
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
