/*
 * Holds two boolean flags that DataContract serialization reads and writes, both false by default.
 */
using System.Runtime.Serialization;
namespace f
{
    [DataContract]
    class ExtractorSettings
    {
        [DataMember]
        public bool debugcoreconsole;
        [DataMember]
        public bool rundwf2f2d;

        /// <summary>
        /// DataContractSerializer skips constructors when deserializing, but members absent from
        /// the data still stay false.
        /// </summary>
        public ExtractorSettings()
        {
            debugcoreconsole = false;
            rundwf2f2d = false;


        }

    }
}
