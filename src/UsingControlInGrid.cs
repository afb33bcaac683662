using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using aspNetControls;

namespace RichTextBox
{
	public class UsingControlInGrid : System.Web.UI.Page
	{
		protected System.Web.UI.WebControls.Button btnGetText;
		protected System.Web.UI.WebControls.Label Label1;
		protected System.Web.UI.WebControls.Label Label2;
		protected System.Web.UI.WebControls.Label lblRow1;
		protected System.Web.UI.WebControls.Label lblRow2;
		protected System.Web.UI.WebControls.DataGrid DataGrid1;


		private void Page_Load(object sender, System.EventArgs e)
		{
			// Bind only on the first request. Rebinding on postback would rebuild the grid items
			// and discard the text typed in before btnGetText_Click reads it.
			if (!Page.IsPostBack)
			{
				DataTable objDT = new DataTable("temp");
				objDT.Columns.Add("SrNo");
				// Adds two rows, SrNo "1" and "2", one for each of lblRow1 and lblRow2.
				for(int i=1;i<3;i++)
				{
					DataRow dr = objDT.NewRow();
					dr["SrNo"] = i.ToString();
					objDT.Rows.Add(dr);
				}
				
				//Loading the DataGrid
				DataGrid1.DataSource = objDT.DefaultView;
				DataGrid1.DataBind();
			}		
		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			InitializeComponent();
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.btnGetText.Click += new System.EventHandler(this.btnGetText_Click);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion

		private void btnGetText_Click(object sender, System.EventArgs e)
		{
			// Only items 0 and 1 are read. Each must hold a "RichText" control in cell 1, or
			// getHtml is called on null and throws.
			for(int i=0; i<DataGrid1.Items.Count;i++)
			{
				if (i==0)
				{
					//Getting the RichText Value
					lblRow1.Text = ((RichTextControl) DataGrid1.Items[i].Cells[1].FindControl("RichText")).getHtml();
				}
				if (i==1)
				{
					//Getting the RichText Value
					lblRow2.Text = ((RichTextControl) DataGrid1.Items[i].Cells[1].FindControl("RichText")).getHtml();
				}
			}
		}
	}
}
