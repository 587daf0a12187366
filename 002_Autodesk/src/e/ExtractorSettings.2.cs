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
        /// Deserialization skips this constructor, so absent members still read as false.
        /// </summary>
        public ExtractorSettings()
        {
            debugcoreconsole = false;
            rundwf2f2d = false;
        }
    }
}
