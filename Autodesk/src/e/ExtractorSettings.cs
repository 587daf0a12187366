/*
 * Holds two boolean flags serialized by DataContract, both false by default.
 */
using System.Runtime.Serialization;

namespace e
{
    [DataContract]
    class ExtractorSettings
    {

        [DataMember]
        public bool debugcoreconsole;

        [DataMember]
        public bool rundwf2f2d;

        /// <summary>
        /// DataContractSerializer skips this constructor; absent members still read as false, the
        /// field default.
        /// </summary>
        public ExtractorSettings()
        {
            this.debugcoreconsole = false;
            this.rundwf2f2d = false;
        }
    }
}
