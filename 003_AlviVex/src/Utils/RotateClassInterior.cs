/*
 * Declares no members, so it carries no state or behavior.
 */
namespace AlviVex.Utils
{
    public class RotateClassInterior
    {
    }
}
