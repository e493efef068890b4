/*
 * Serializable holder for four strings: a table name, a search value, a format ID and an
 * attribute. Each defaults to an empty string rather than null.
 */
namespace SoldeMex
{
    [System.Serializable]
    public class LookupTable
    {

        string _attribute = "";
        string _tableName = "";
        string _searchValue = "";
        string _formatID = "";

        public string Attribute
        {
            get { return _attribute; }
            set { _attribute = value; }
        }

        public string TableName
        {
            get { return _tableName; }
            set { _tableName = value; }
        }

        public string SearchValue
        {
            get { return _searchValue; }
            set { _searchValue = value; }
        }

        public string FormatID
        {
            get { return _formatID; }
            set { _formatID = value; }
        }

        /// <summary>
        /// Leaves all four fields empty; it is reachable only from code in the same assembly.
        /// </summary>
        internal LookupTable()
        {

        }

        /// <summary>
        /// Arguments come in table, search value, format, attribute order, unlike the property
        /// order above.
        /// </summary>
        public LookupTable(string tableName, string searchValue, string formatID, string attribute)
        {
            _tableName = tableName;
            _searchValue = searchValue;
            _formatID = formatID;
            _attribute = attribute;
        }
    }
}
