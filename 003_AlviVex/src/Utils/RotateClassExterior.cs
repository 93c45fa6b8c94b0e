/*
 * An empty class with no members or behavior of its own.
 */
namespace AlviVex.Utils
{
    public class RotateClassExterior
    {
    }
}
