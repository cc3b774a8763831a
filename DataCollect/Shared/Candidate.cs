/*
 * Shared helper whose instance constructor and CloneList call SingletonValMap.CollectTask.
 * ExcludeList is a shared slot that StartList tests for null and FlushList casts back to
 * Candidate.
 */
namespace DataCollect.Shared
{
    internal class Candidate
    {
        private static bool prototype;

        internal static object ExcludeList;

        internal static void RemoveStub()
        {
        }

        public Candidate()
        {
            CloneList();
        }

        internal static void CloneList()
        {
            DataCollect.BLL.Maps.SingletonValMap.CollectTask();
        }

        internal static bool StartList()
        {
            return ExcludeList == null;
        }

        internal static Candidate FlushList()
        {
            // The cast throws InvalidCastException if ExcludeList holds anything other than a
            // Candidate, while a null slot casts to null.
            return (Candidate)ExcludeList;
        }

        internal static void DefineList()
        {
            DataCollect.BLL.Maps.SingletonValMap.PrintTask();
        }

        internal static void PublishList()
        {
            DataCollect.BLL.Classes.ListenerContainerClass.CheckException();
        }
    }
}
