/*
 * Serializable call context holding an application ID, optional session and working-set IDs, and a
 * user name.
 */
using System;
using System.Runtime.Serialization;

namespace dalleTia.Common.Communication
{
    [DataContract(Namespace = "http://plant.beltevel.com/")]
    public class Context
    {
        /// <summary>
        /// Shared instance: ApplicationID is Guid.Empty and the other members are null until set.
        /// </summary>
        public static Context DefaultContext { get; } = new Context();

        [DataMember]
        public Guid ApplicationID { get; set; }

        [DataMember]
        public Guid? SessionID { get; set; }

        [DataMember]
        public Guid? WorkingSetID { get; set; }

        [DataMember]
        public string UserName { get; set; }
    }
}
