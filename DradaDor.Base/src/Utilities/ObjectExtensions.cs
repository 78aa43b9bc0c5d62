using System;

namespace DradaDor.Base.Utilities
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// Runs the action with the value, as in value?.Let(v => ...): with the null-conditional
        /// call, a null value runs nothing.
        /// </summary>
        public static void Let<T>(this T value, Action<T> action)
        {
            action(value);
        }
    }
}
