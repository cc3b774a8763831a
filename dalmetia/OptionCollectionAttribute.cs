/*
 * Declares an attribute for placing a list of option values on a property, with the values passed
 * as constructor arguments. The constructor accepts any number of objects through params, and
 * OptionCollection exposes a List<object> whose getter, as shown, returns null. A static
 * constructor runs UpdateVal, WriteVal and AwakeVal once, in that order, before the type is first
 * used. Nothing in this class calls FlushVal, ReflectVal or ExcludeVal.
 */
using System;
using System.Collections.Generic;

namespace dalmetia
{
    /// <summary>
    /// Attribute carrying the option list for a property. Attribute arguments must be compile-time
    /// constants, typeof expressions, or one-dimensional arrays of those.
    /// </summary>
    public class OptionCollectionAttribute : Attribute
    {
        private List<object> _optionCollection;
        /// <summary>
        /// Static, so one reference is shared by every instance of the attribute in the AppDomain.
        /// </summary>
        internal static OptionCollectionAttribute OrderVal;

        /// <summary>
        /// Because of params, [OptionCollection("a", "b")] arrives as a two-element object array,
        /// and a usage with no arguments gives a zero-length array.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public OptionCollectionAttribute(params object[] objArr)
        {
        }

        public List<object> OptionCollection
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return null; }

            // The setter is private, so the list can be replaced only from inside the attribute.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            private set { }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static OptionCollectionAttribute()
        {
            UpdateVal();
            WriteVal();
            AwakeVal();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void WriteVal()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void FlushVal()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool ReflectVal()
        {
            // Returns true on every call, whatever the state.
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static OptionCollectionAttribute ExcludeVal()
        {
            // Returns null on every call, so a caller must handle a null result.
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void UpdateVal()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AwakeVal()
        {
        }
    }
}
