/*
 * Declares one public class with no members in the model namespace.
 */
namespace Garneno.Model
{
    public class Class1
    {
    }
}
