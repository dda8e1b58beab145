// Stand-in for Outlook-DomainChange.exe, another program that the add-in starts and that is not in
// this repository. Started, it says so on the console and adds the same line to
// Outlook-DomainChange.log beside itself, and does nothing more.
namespace OutlookDomainChange
{
    using System;
    using System.IO;

    static class Program
    {
        static void Main()
        {
            string line = string.Format("{0:s} Outlook-DomainChange.exe started", DateTime.Now);
            Console.WriteLine(line);
            File.AppendAllText(Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "Outlook-DomainChange.log"), line + Environment.NewLine);
        }
    }
}
