using System;
using System.Collections.Generic;
using Autodesk.Revit.UI;
using Measurements;
using RevitExternalEvents;

namespace Example
{
    // Plays Revit's part for what runs without it: each argument goes through the dispatcher, and
    // the records on standard input ("primaryKey secondaryKey rank weight") come out sorted.
    class Program
    {
        class PrintingDispatcher : ExternalEventDispatcher<string>
        {
            public override void HandleRequest(UIApplication application, string request) =>
                Console.WriteLine($"handled: {request}");
        }

        static void Main(string[] args)
        {
            var dispatcher = new PrintingDispatcher();
            foreach (var arg in args) dispatcher.Enqueue(arg);

            var records = new List<TripleRecord>();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var parts = line.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0) continue;
                records.Add(new TripleRecord(parts[0], parts[1], int.Parse(parts[2]), double.Parse(parts[3]), ReferenceInfo.None, 0, 0, 0));
            }
            records.Sort((a, b) => a.CompareTo(b));
            foreach (var record in records)
                Console.WriteLine($"{record.PrimaryKey} {record.SecondaryKey} {record.Rank} {record.Weight}");
        }
    }
}
