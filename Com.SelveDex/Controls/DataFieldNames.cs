using System.Web.UI.WebControls;

namespace Com.SelveDex.Controls
{
    /// <summary>
    /// Data field names that the grid columns and form items of the controls bind to.
    /// </summary>
    public static class DataFieldNames
    {
        /// <summary>Binds a grid column to the whole row entity instead of one of its fields.</summary>
        public static readonly string EntityObject = BoundField.ThisExpression;
        /// <summary>Field of a project that holds its people columns.</summary>
        public const string PeopleColumns = "PeopleColumns";
    }
}
