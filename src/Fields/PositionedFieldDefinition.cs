/*
 * Result of a positioned field lookup: field name, start and end positions, underlying definition
 * and policy, all set by the constructor.
 */
namespace ZALRIZA.Library.Circulation.Common.Fields
{
    public class PositionedFieldDefinition
    {
        public string Name;
        /// <summary>
        /// Start and End are inclusive: in the tests, 2 to 15 matches a field of length 14.
        /// </summary>
        public int Start;
        public int End;
        public FieldDefinition Definition;
        public FieldPolicy Policy;

        public PositionedFieldDefinition(string name, int start, int end, FieldDefinition definition, FieldPolicy policy)
        {
            Name = name;
            Start = start;
            End = end;
            Definition = definition;
            Policy = policy;
        }
    }
}
