using System;using System.Runtime.Serialization;namespace c{[DataContract]internal class ExtractorSettings{[DataMember]public bool rundwf2f2d;public ExtractorSettings(){rundwf2f2d=false;}}}
