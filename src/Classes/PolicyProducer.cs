/*
 * Links a policy and term to a named producer as four plain settable values.
 */
using System;

namespace ReportEntities.Classes
{
    public class PolicyProducer
    {
        public Guid PolicyUID { get;set; }
        public Guid PolicyTermUID { get; set; }
        public Guid ProducerUID { get; set; }
        public string ProducerName { get; set; }
    }
}
