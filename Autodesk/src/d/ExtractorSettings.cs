/*
 * Holds two boolean flags that DataContract serialization can read and write; both start false.
 */
using System.Runtime.Serialization;

namespace d {
	[ DataContract ]
	internal class ExtractorSettings {
		[ DataMember ]
		public bool debugcoreconsole;
		[ DataMember ]
		public bool rundwf2f2d;

		public ExtractorSettings() {
			debugcoreconsole = false;
			rundwf2f2d = false;
		}
	}
}
