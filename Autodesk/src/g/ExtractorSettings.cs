namespace g
{
    /// <summary>
    /// Global settings cache for data extractor
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute]
    class ExtractorSettings
    {

        /// <summary>
        /// The field name is the saved member name, so renaming it stops older settings from
        /// loading.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool debugcoreconsole;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool rundwf2f2d;

        /// <summary>
        /// constructor - minimal
        /// </summary>
        public ExtractorSettings()
        {
            // debug
            debugcoreconsole = false;
            // Loading skips this constructor; a missing member still reads as false.
            rundwf2f2d = false;

        }
    }
}
