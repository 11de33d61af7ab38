/*
 * Tries to open a SQL Server connection at startup and prints the exception message on failure.
 */
using System;

namespace Test5
{
    class Program
    {
        static void Main(string[] args)
        {
            try
            {
                System.Data.SqlClient.SqlConnection con=new System.Data.SqlClient.SqlConnection("server=.;database=db_11;uid=sa;pwd=");
                con.Open();
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                // Waits for Enter so the message stays readable.
                Console.ReadLine();
            }

        }
    }
}
