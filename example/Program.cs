/*
 * Turns the command-line arguments into the lines of one section named Example, reads them back
 * through SystemData.DicFactoryTool, parses and prints each entry, then prints
 * SystemData.CurrentPath.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FactoryTool.Model.Example
{
    /// <summary>
    /// Stores the argument lines as one ini section, parses that section and prints its entries.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            FactoryToolModel section = new FactoryToolModel { SectionName = "Example", KeyValues = args.ToList() };
            // Assigning a new dictionary replaces any sections already stored there.
            SystemData.DicFactoryTool = new Dictionary<string, FactoryToolModel> { { section.SectionName, section } };

            List<string> keyValues = SystemData.DicFactoryTool[section.SectionName].KeyValues;
            foreach (SectionKeyValueModel entry in new SectionKeyValueModel().GetSectionKeyValueModel(keyValues))
            {
                // Per the tests, an argument such as Baud=9600|type=int|range=1200,115200 prints
                // key=Baud value=9600 type=int range=1200,115200.
                Console.WriteLine($"key={entry.SectionKey} value={entry.SectionValue} type={entry.SectionType} range={entry.SectionRange}");
            }
            Console.WriteLine($"CurrentPath={SystemData.CurrentPath}");
        }
    }
}
