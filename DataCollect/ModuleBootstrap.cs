/// <summary>
/// Its static constructor calls SingletonValMap.InstantiateTask first, then PrintTask through
/// CalcList.
/// </summary>
internal class ModuleBootstrap
{
    static ModuleBootstrap()
    {
        DataCollect.BLL.Maps.SingletonValMap.InstantiateTask();
        CalcList();
    }

    internal static void CalcList()
    {
        DataCollect.BLL.Maps.SingletonValMap.PrintTask();
    }
}
