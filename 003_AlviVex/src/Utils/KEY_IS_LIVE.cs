/*
 * Declares an empty class with only a parameterless constructor and no state.
 */
namespace AlviVex.Utils
{
    class KEY_IS_LIVE
    {
        public KEY_IS_LIVE()
        {
        }
    }
}
