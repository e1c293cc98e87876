namespace VellaNia.DataAccess
{
    /// <summary>
    /// A value for a named parameter of a repository's query; the name is given without '@'.
    /// </summary>
    public class VellaNiaSqlParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }
}
