using System.Runtime.Serialization;

# nullable disable

namespace c
{
    /// <summary>
    /// DataContract deserialization skips this constructor; absent members still read as false,
    /// matching these defaults.
    /// </summary>
    [DataContract]
    class ExtractorSettings
    {
        [DataMember]
        public bool debugcoreconsole;
        [DataMember]
        public bool rundwf2f2d;

        public ExtractorSettings()
        {
            debugcoreconsole = false;
            rundwf2f2d = false;
        }
    }
}
