/// <summary>
/// AwakeDic serves as a single entry point that calls SingletonValMap.PrintTask.
/// </summary>
internal class Module1
{
    internal static void AwakeDic()
    {
        DataCollect.BLL.Maps.SingletonValMap.PrintTask();
    }
}
