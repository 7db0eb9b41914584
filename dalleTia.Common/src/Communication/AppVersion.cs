/*
 * Carries an application's version, name, title and description as a data contract; all four
 * string properties are data members and serialize together.
 */
using System;
using System.Runtime.Serialization;

namespace dalleTia.Common.Communication
{
    [DataContract(Namespace = "http://plant.beltevel.com/")]
    public class AppVersion
    {
        [DataMember]
        public string Version { get; set; }

        [DataMember]
        public string ApplicationName { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Description { get; set; }
    }
}
