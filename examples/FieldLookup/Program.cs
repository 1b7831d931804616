/*
 * Command-line tool that looks up one field of a named message and prints its definition. With two
 * arguments it asks for a tagged field definition. With four it asks for a positioned one, using
 * the given start and end positions.
 */
using System;
using ZALRIZA.Library.Circulation.Common.Attributes;
using ZALRIZA.Library.Circulation.Common.Fields;

namespace ZALRIZA.Library.Circulation.Common.Examples
{
    public class Program
    {
        public static int Main(string[] args)
        {
            // Any other count, including three arguments, prints the usage line and exits with
            // code 1.
            if (args.Length != 2 && args.Length != 4)
            {
                Console.WriteLine("usage: FieldLookup MESSAGE FIELD [START END]");
                return 1;
            }

            try
            {
                if (args.Length == 2)
                {
                    TaggedFieldDefinition tagged = Fields.Fields.getTaggedFieldDefinition(args[0], args[1], new TaggedField { Policy = FieldPolicy.REQUIRED });
                    Console.WriteLine("{0}: tag {1}, length {2}, {3}", tagged.Name, tagged.Definition.Tag, tagged.Definition.Length, tagged.Policy);
                }
                else
                {
                    // int.Parse throws on a non-numeric START or END, and the catch below turns
                    // that into a printed message and exit code 1, like a failed lookup.
                    PositionedFieldDefinition positioned = Fields.Fields.getPositionedFieldDefinition(args[0], args[1],
                        new PositionedField { Start = int.Parse(args[2]), End = int.Parse(args[3]), Policy = FieldPolicy.REQUIRED });
                    Console.WriteLine("{0}: start {1}, end {2}, length {3}, {4}", positioned.Name, positioned.Start, positioned.End, positioned.Definition.Length, positioned.Policy);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return 1;
            }

            return 0;
        }
    }
}
