/*
 * Holds two boolean switches marked for data contract serialization, both false unless set.
 */
using System.Runtime.Serialization;

namespace DBXtractorMgd
{
    [DataContract]
    class ExtractorSettings
    {
        [DataMember]
        public bool debugcoreconsole;
        [DataMember]
        public bool rundwf2f2d;

        /// <summary>
        /// Data contract deserializers skip constructors, so missing members stay false by field
        /// default.
        /// </summary>
        public ExtractorSettings()
        {
            debugcoreconsole = false;
            rundwf2f2d = false;
        }
    }
}
