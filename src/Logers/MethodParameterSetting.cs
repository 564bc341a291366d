namespace CALMENO.Utilities.Logers
{
    /// <summary>
    /// A parameter setting passed to ILogerFactory.CreateLoger.
    /// </summary>
    public class MethodParameterSetting
    {
    }
}
