namespace ReportEntities.Reports
{
    /// <summary>
    /// One field shown when a stored report run is displayed.
    /// </summary>
    public class ReportDisplayField
    {
    }
}
