/*
 * Acts as a string type converter that tells property editors a property has a fixed list of
 * allowed values. GetStandardValuesSupported and GetStandardValuesExclusive both report true,
 * while GetStandardValues returns null. The nested AttributeFilters class tests whether an
 * attribute is an OptionCollectionAttribute. The nested ContextClosure class holds a descriptor
 * context and accepts every PropertyInfo passed to it. Each class's static constructor runs its
 * own helper calls before that class is first used.
 */
using System;
using System.ComponentModel;
using System.Reflection;

namespace dalmetia
{
    /// <summary>
    /// Conversion to and from string is inherited from StringConverter. Only the three
    /// standard-values members are overridden.
    /// </summary>
    public class OptionValuesTypeConvertor : StringConverter
    {
        internal static OptionValuesTypeConvertor CompareVal;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            // Returning true makes editors such as PropertyGrid ask GetStandardValues for a list
            // to offer.
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            // Returning true marks the list as exclusive, so a PropertyGrid dropdown does not
            // accept typed values outside it.
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // Returns null for any context. The two flags above are reported whatever this
            // returns.
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public OptionValuesTypeConvertor()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static OptionValuesTypeConvertor()
        {
            // ConcatVal runs before PrintVal. Both have empty bodies, so the order changes
            // nothing.
            ConcatVal();
            PrintVal();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool PrepareVal()
        {
            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static OptionValuesTypeConvertor EnableVal()
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void PrintVal()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ManageVal()
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ConcatVal()
        {
        }

        /// <summary>
        /// The constructor has no logic, so the public context field stays null until a caller
        /// assigns it.
        /// </summary>
        private sealed class ContextClosure
        {
            public ITypeDescriptorContext context;
            private static ContextClosure _instance;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public ContextClosure()
            {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal bool SearchObject(PropertyInfo info)
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static ContextClosure()
            {
                // MoveCallback then InsertCallback run once, before ContextClosure is first used.
                // DefineCallback is not part of this sequence.
                MoveCallback();
                InsertCallback();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void MoveCallback()
            {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void DefineCallback()
            {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static bool FindCallback()
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static ContextClosure ReadCallback()
            {
                return null;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void InsertCallback()
            {
            }
        }

        /// <summary>
        /// Marked Serializable. It carries a shared Instance and a predicate field with the same
        /// shape as ListObject.
        /// </summary>
        [Serializable]
        private sealed class AttributeFilters
        {
            public static readonly AttributeFilters Instance;
            /// <summary>
            /// Takes an object and returns bool, like ListObject. Nothing in this class assigns it,
            /// so it stays null until a caller sets it.
            /// </summary>
            public static Func<object, bool> IsOptionCollectionFilter;
            private static AttributeFilters _instance;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            static AttributeFilters()
            {
                PopCallback();
                CalculateCallback();
                RestartCallback();
                InstantiateCallback();
                // Instance is created last, after the four callbacks, so any of them that read
                // Instance would see null.
                Instance = new AttributeFilters();
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            public AttributeFilters()
            {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal bool ListObject(object attribute)
            {
                // Matches by runtime type: an OptionCollectionAttribute or any subclass of it
                // gives true. Null gives false, because 'is' is false for null.
                return attribute is OptionCollectionAttribute;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void PopCallback()
            {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void CalculateCallback()
            {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void RestartCallback()
            {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static void InstantiateCallback()
            {
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static bool AddCallback()
            {
                return true;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            internal static AttributeFilters VisitCallback()
            {
                return null;
            }
        }
    }
}
