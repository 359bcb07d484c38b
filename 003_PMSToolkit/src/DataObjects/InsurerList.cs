namespace PMSToolkit.DataObjects
{
    /// <summary>
    /// Represents the insurer list element
    /// </summary>
    class InsurerList : XmlDataItem
    {
        /// <summary>
        /// Constructors the list
        /// </summary>
        public InsurerList() : base() { }
    }
}
