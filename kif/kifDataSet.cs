namespace kif
{
    /// <summary>
    /// The designer's data set of database kif. login declares one and calls no member of it.
    /// </summary>
    public class kifDataSet : System.Data.DataSet
    {
    }
}

namespace kif.kifDataSetTableAdapters
{
    /// <summary>
    /// The designer's adapter of table Tbl_Users. login declares one and calls no member of it.
    /// </summary>
    public class Tbl_UsersTableAdapter : System.ComponentModel.Component
    {
    }
}
