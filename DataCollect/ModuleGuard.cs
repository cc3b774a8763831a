/// <summary>
/// Static entry points, each forwarding one call to SingletonValMap or ListenerContainerClass.
/// VerifyStub starts null, so CalcStub returns true and MapStub returns null until it is assigned.
/// </summary>
internal class ModuleGuard
{
    internal static ModuleGuard VerifyStub;

    internal static void FindStub()
    {
        DataCollect.BLL.Maps.SingletonValMap.PrintTask();
    }

    internal static void PopStub()
    {
        DataCollect.BLL.Maps.SingletonValMap.CollectTask();
    }

    internal static void ValidateStub()
    {
        DataCollect.BLL.Classes.ListenerContainerClass.CheckException();
    }

    internal static bool CalcStub()
    {
        return VerifyStub == null;
    }

    internal static ModuleGuard MapStub()
    {
        return VerifyStub;
    }
}
