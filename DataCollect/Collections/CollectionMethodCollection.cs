/*
 * Runs a fixed startup sequence from its static constructor: SingletonValMap.InstantiateTask, two
 * local setup calls, ListenerContainerClass.CheckException and Candidate.RemoveStub. It then
 * computes and stores the value kept in m_Attribute.
 */
namespace DataCollect.Collections
{
    internal class CollectionMethodCollection
    {
        internal static object m_Attribute;

        private static object MapList;

        internal static void ResetStub(int type)
        {
        }

        static CollectionMethodCollection()
        {
            DataCollect.BLL.Maps.SingletonValMap.InstantiateTask();

            CustomizeList();
            ValidateList();
            DataCollect.BLL.Classes.ListenerContainerClass.CheckException();
            DataCollect.Shared.Candidate.RemoveStub();
            // The type's own handle goes through three ConcatPrinter calls. Each call takes the
            // previous result together with one token field, from Configuration, Proxy and
            // Proccesor in that order, and the last result becomes m_Attribute.
            m_Attribute = Proccesor.ConcatPrinter(Proxy.ConcatPrinter(Configuration.ConcatPrinter(typeof(CollectionMethodCollection).TypeHandle, Configuration.ExcludeState), Proxy.StartState), Proccesor.FlushState);
        }

        internal static bool FindList()
        {
            return true;
        }

        internal static CollectionMethodCollection PopList()
        {
            return null;
        }

        internal static void ValidateList()
        {
        }

        internal static void PrintList()
        {
        }

        internal static void CustomizeList()
        {
        }
    }
}
