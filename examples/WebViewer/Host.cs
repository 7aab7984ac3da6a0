using System;
using System.Web;
using System.Web.Hosting;

/// <summary>
/// Renders Default.aspx in-process with System.Web and writes the page's HTML to the console.
/// </summary>
public class Host : MarshalByRefObject
{
    static void Main()
    {
        Host host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), "/", AppDomain.CurrentDomain.BaseDirectory);
        host.Render("Default.aspx");
    }

    public void Render(string page)
    {
        HttpRuntime.ProcessRequest(new SimpleWorkerRequest(page, "", Console.Out));
        Console.Out.Flush();
    }
}
