/*
 * Holds two boolean flags marked for data contract serialization, both false by default.
 */
using System.Runtime.Serialization;

namespace h
{
    [DataContract()]
    class ExtractorSettings
    {
        [DataMember()]
        public bool debugcoreconsole;

        [DataMember()]
        public bool rundwf2f2d;

        /// <summary>
        /// Data contract deserialization skips constructors, so these defaults apply only to
        /// instances created with new.
        /// </summary>
        public ExtractorSettings() {
            debugcoreconsole = false;
            rundwf2f2d = false;
        }

    }
}
