/*
 * ASP.NET page that takes a student's entry off the waitlist. Clicking the delete button removes
 * the waitlist rows matching the student id and subject typed into the two text boxes, then sends
 * the browser to a fixed page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Security.Policy;


    public class Default2 : System.Web.UI.Page
    {
        protected Label Label3;
        protected Label Label1;
        protected TextBox studid;
        protected Label Label2;
        protected TextBox subjects;
        protected Button delete;
        protected HtmlForm waitlist;
       
        protected void Page_Load(object sender, EventArgs e)
        {
           
        }


        public void delete_Click(object sender, EventArgs e)
        {
           
            
            //for removing record of person from waitlist
            SqlConnection myConnection = new SqlConnection();
            // The connection string is read from the WAITLIST_DB environment variable on every
            // click.
            myConnection.ConnectionString = Environment.GetEnvironmentVariable("WAITLIST_DB");

            

            // Both conditions must match, so only that student's row for that subject goes. If
            // nothing matches, nothing is deleted and no error is raised.
            SqlCommand myCommand = new SqlCommand("DELETE FROM waitlist WHERE studid = @studid AND subjects = @subjects", myConnection);

            myCommand.Parameters.AddWithValue("@studid", studid.Text);
            myCommand.Parameters.AddWithValue("@subjects", subjects.Text);
            myConnection.Open();
            try
            {
                myCommand.ExecuteNonQuery();
            }
            finally
            {
                // The connection closes even if the delete throws. The exception then propagates,
                // so the redirect below is skipped.
                myConnection.Close();
            }
            // This line is reached only after the delete succeeded.
            Response.Redirect("http://labs.example/waitlistd.html");

        }



    }
