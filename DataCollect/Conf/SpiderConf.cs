namespace DataCollect.Conf
{
    /// <summary>
    /// A spider's static settings.
    /// </summary>
    public class SpiderConf
    {
    }
}
