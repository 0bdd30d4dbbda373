/*
 * Declares an empty public class in the root namespace, with no members.
 */
namespace BellaRel
{
    public class Class1
    {
    }
}
