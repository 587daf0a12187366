/*
 * Data-contract settings holding two boolean switches, both set to false by the constructor.
 */
using System.Runtime.Serialization;

namespace c
{
    [DataContract]
    class ExtractorSettings
    {
        [DataMember] public bool debugcoreconsole;
        [DataMember] public bool rundwf2f2d;

        public ExtractorSettings()
        {
            debugcoreconsole = false;
            rundwf2f2d = false;
        }
    }

}
