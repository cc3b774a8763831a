/*
 * Provides one-time construction of ListenerContainerClass and a few static forwarders. The first
 * two Printer methods cast their argument to SingletonValMap.Template and call one member of it.
 * The next two pass their arguments through to the nested Authentication class. The static
 * constructor sets the four fields before any member runs, and CheckException then uses m_Strategy
 * so that it creates an instance only on a call that finds the flag false. The first touch of
 * Authentication runs its static constructor, which calls SingletonValMap.InstantiateTask.
 */
using DataCollect.BLL.Maps;

namespace DataCollect.BLL.Classes
{
    internal partial class ListenerContainerClass
    {
        private static object m_Struct;
        private static object m_Collection;
        private static bool _Descriptor;
        private static bool m_Strategy;

        /// <summary>
        /// m_Strategy is set to true before the constructor runs, so a nested CheckException call
        /// made during construction already sees true and does not create a second instance.
        /// </summary>
        internal static void CheckException()
        {
            if (!m_Strategy)
            {
                m_Strategy = true;
                new ListenerContainerClass();
            }
        }

        /// <summary>
        /// Runs before CheckException first reads m_Strategy, so that first call finds false and
        /// creates the instance.
        /// </summary>
        static ListenerContainerClass()
        {
            m_Struct = new string[0];
            m_Collection = null;
            _Descriptor = false;
            m_Strategy = false;
        }

        /// <summary>
        /// The cast throws InvalidCastException when value is not a Template, and a null value gets
        /// through the cast but throws NullReferenceException at the call; CallPrinter behaves the
        /// same way.
        /// </summary>
        internal static object CalculatePrinter(object value)
        {
            return ((SingletonValMap.Template)value).nnCRaRityw();
        }

        internal static object CallPrinter(object value, int index)
        {
            return ((SingletonValMap.Template)value).StopTask(index);
        }

        /// <summary>
        /// Reaching Authentication here for the first time runs its static constructor, and so
        /// SingletonValMap.InstantiateTask, before PublishTask is called.
        /// </summary>
        internal static object VisitPrinter(object value)
        {
            return Authentication.PublishTask(value);
        }

        internal static object SortPrinter(object value, uint index)
        {
            // The byte array from ConcatTask comes back typed as object, and index is passed on
            // unchanged.
            return Authentication.ConcatTask(value, index);
        }

        internal static bool ForgotPrinter()
        {
            return true;
        }

        internal static object PatchPrinter()
        {
            return null;
        }

        internal class Authentication
        {
            private static unsafe uint DeleteTask(void* value, uint token)
            {
                return 0u;
            }

            private static unsafe bool QueryTask(void* first, void* second, uint length)
            {
                return true;
            }

            private static unsafe void RestartTask(void* target, byte fill, uint length)
            {
            }

            private static unsafe void VerifyTask(void* target, void* source, uint length)
            {
            }

            private static unsafe void PopTask(byte* target, byte* source, uint length)
            {
            }

            private static uint DestroyTask(object value, uint pointer, ListenerContainerClass.CategoryMembershipDataEntryFieldId fieldId)
            {
                return 0u;
            }

            public static uint ManageTask(object value, uint row)
            {
                return 0u;
            }

            private static uint LogoutTask(object value, uint size, object field)
            {
                return 0u;
            }

            internal static object PublishTask(object value)
            {
                return null;
            }

            public static byte[] ConcatTask(object value, uint index)
            {
                return null;
            }

            internal static object CompareStub(int amount)
            {
                return null;
            }

            internal static object AssetStub(object first, object second, object third)
            {
                return null;
            }

            internal static uint LoginStub(object value, uint row)
            {
                return 0u;
            }

            internal static uint SortStub(object value, uint size, object field)
            {
                return 0u;
            }

            /// <summary>
            /// Runs before the first use of any Authentication member, so every path into this
            /// class calls SingletonValMap.InstantiateTask first.
            /// </summary>
            static Authentication()
            {
                SingletonValMap.InstantiateTask();
            }
        }
    }
}
