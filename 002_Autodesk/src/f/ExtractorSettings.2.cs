namespace f
{
    [System.Runtime.Serialization.DataContract()]
    class ExtractorSettings
    {
        /// <summary>
        /// Serialized under the field name, so renaming it breaks loading previously saved
        /// settings.
        /// </summary>
        [System.Runtime.Serialization.DataMember()]
        public bool debugcoreconsole;
        [System.Runtime.Serialization.DataMember()]
        public bool rundwf2f2d;
        /// <summary>
        /// Deserialization skips this constructor; missing members still read false as bool's
        /// default.
        /// </summary>
        public ExtractorSettings()
        {
            this.debugcoreconsole = false;
            this.rundwf2f2d = false;
        }
    }
}
