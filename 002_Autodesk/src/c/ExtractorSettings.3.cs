using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace c
{
    /// <summary>
    /// DataContract serialization ignores constructors, so these defaults do not apply when
    /// deserializing.
    /// </summary>
    [DataContract()]
    class ExtractorSettings
    {
        [DataMember()]
        public bool debugcoreconsole;
        [DataMember()]
        public bool rundwf2f2d;
        public ExtractorSettings()
        {
            // Both switches start off for a newly built settings object.
            this.debugcoreconsole = false;
            this.rundwf2f2d = false;
        }
    }
}
