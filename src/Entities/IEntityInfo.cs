using System;

namespace Entities
{
    /// <summary>
    /// Identity and name fields of a customer entity, shared by report rows that describe one.
    /// </summary>
    public interface IEntityInfo
    {
        Guid EntityUID { get; set; }
        string EntityName { get; set; }
        string LastName { get; set; }
        string CompanyName { get; set; }
    }
}
