/*
 * Result of a tagged field lookup: the field name, its resolved definition holding the tag, and
 * its policy.
 */
namespace ZALRIZA.Library.Circulation.Common.Fields
{
    public class TaggedFieldDefinition
    {
        public string Name;
        public FieldDefinition Definition;
        public FieldPolicy Policy;

        public TaggedFieldDefinition(string name, FieldDefinition definition, FieldPolicy policy)
        {
            Name = name;
            Definition = definition;
            Policy = policy;
        }
    }
}
