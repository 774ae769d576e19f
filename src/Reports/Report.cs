namespace ReportEntities.Reports
{
    /// <summary>
    /// The report definition that a stored run was made from.
    /// </summary>
    public class Report
    {
    }
}
