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
        /// Deserialization skips this constructor; absent members still come out false.
        /// </summary>
        public ExtractorSettings()
        {
            debugcoreconsole = false;
            rundwf2f2d = false;


        }

    }
}
