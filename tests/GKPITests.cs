/*
 * Sets GKPI's shared static connection string to a local port where no server is expected, then
 * checks that GetRating throws SqlException.
 */
using System.Data.SqlClient;
using Xunit;

namespace GearsKPI
{
    public class GKPITests
    {
        [Fact]
        public void GetRatingRaisesWhenNoServerListens()
        {
            // The two-second timeout keeps the failing connection attempt short.
            GKPI._connectionString = "Server=127.0.0.1,1;Connect Timeout=2;User ID=u;Password=p";
            Assert.Throws<SqlException>(() => GKPI.GetRating("85", "E001", "SALES"));
        }
    }
}
