using System.Data;
using System.Data.SqlClient;

namespace kif
{
    /// <summary>
    /// Runs a query over the forms' connection string and returns its rows.
    /// </summary>
    class DataBase
    {
        SqlConnection objconnection = new SqlConnection("Data Source=(local);Initial Catalog=kif;Integrated Security=True");

        public DataTable MySelect(string Sql_str)
        {
            DataTable dt = new DataTable();
            SqlDataAdapter mData_Ad = new SqlDataAdapter(Sql_str, objconnection);
            mData_Ad.Fill(dt);
            return dt;
        }
    }
}
