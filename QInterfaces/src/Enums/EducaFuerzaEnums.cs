/*
 * Declares an internal class with no members in the Enums namespace.
 */
namespace QInterfaces.Enums
{
    class EducaFuerzaEnums
    {
    }
}
