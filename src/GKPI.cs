/*
 * Looks up a KPI rating and its description for one entity by finding the band whose Lower and
 * Upper bounds hold the given value; the shared static connection string must be set before
 * GetRating runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace GearsKPI
{
    public class GKPI
    {
        public static string _connectionString;

        public static string ConnectionString()
        {
            return _connectionString;
        }

        public static DataTable GetRating(string value, string entitycode, string kpicode)
        {
            DataTable dt = new DataTable();
            using (SqlConnection connection = new SqlConnection(_connectionString))
            using (SqlCommand command = new SqlCommand("select Rating,RatingDescription from kpi.EquivalentsRate A inner join kpi.Rating B on A.Rating = B.PercentageCriteria " +
                                                       "where @value BETWEEN Lower and Upper and EntityCode=@entitycode and KPICode=@kpicode", connection))
            {
                // Null arguments are sent as empty strings rather than DBNull, and size -1
                // declares each parameter as nvarchar(max).
                command.Parameters.Add("@value", SqlDbType.NVarChar, -1).Value = value ?? string.Empty;
                command.Parameters.Add("@entitycode", SqlDbType.NVarChar, -1).Value = entitycode ?? string.Empty;
                command.Parameters.Add("@kpicode", SqlDbType.NVarChar, -1).Value = kpicode ?? string.Empty;
                using (SqlDataAdapter adapter = new SqlDataAdapter(command))
                {
                    // Fill returns an empty table when no band matches, and several rows if bands
                    // overlap.
                    adapter.Fill(dt);
                }
            }

            return dt;
        }

        private static string EscapeSql(string text)
        {
            return text == null ? null : text.Replace("'", "''");
        }
    }
}
