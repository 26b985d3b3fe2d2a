namespace ApplicationObjectOperations
{
    /// <summary>
    /// Holds up to ten values read from a filter definition, in the order the definition lists
    /// them. A value the definition does not give stays null.
    /// </summary>
    public class AppGenericObject
    {
        public object Object1 { get; set; }
        public object Object2 { get; set; }
        public object Object3 { get; set; }
        public object Object4 { get; set; }
        public object Object5 { get; set; }
        public object Object6 { get; set; }
        public object Object7 { get; set; }
        public object Object8 { get; set; }
        public object Object9 { get; set; }
        public object Object10 { get; set; }
    }
}
