/*
 * Shows the lines of one record picked by the first query-string value: OnInit builds the
 * connection and command and hooks Page_Load, which sets the heading, runs a MOVES–BOOKS join on
 * that value and binds the reader to DataGrid1.
 */
namespace Details;

using System;
using Borland.Data.Common;
using Borland.Data.Provider;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public class TWebForm2 : System.Web.UI.Page
{
    protected System.Web.UI.WebControls.DataGrid DataGrid1;
    protected System.Web.UI.WebControls.Label Label1;
    protected BdpConnection BdpConnection1;
    protected BdpCommand BdpCommand1;
    protected System.Data.DataSet DataSet1;

    private void InitializeComponent()
    {
        this.BdpConnection1 = new Borland.Data.Provider.BdpConnection();
        this.BdpCommand1 = new Borland.Data.Provider.BdpCommand();
        this.DataSet1 = new System.Data.DataSet();
        ((System.ComponentModel.ISupportInitialize)(this.DataSet1)).BeginInit();

        // BdpConnection1
        this.BdpConnection1.ConnectionOptions = @"waitonlocks=False;commitretain=False;sqldialect=3;transaction isolation=ReadCommitted;servercharset=;rolename=myrole";
        this.BdpConnection1.ConnectionString = @"database=localhost:C:\BiblData\IB_BIBL.gdb;assembly=Borland.Data.Interbase, Version=2.0.0.0, Culture=neutral, PublicKeyToken=91d62ebb5b0d1b1b;vendorclient=gds32.dll;provider=Interbase;username=sysdba;password=<password>";

        // BdpCommand1
        this.BdpCommand1.CommandOptions = null;
        this.BdpCommand1.CommandText = @"";
        this.BdpCommand1.CommandType = System.Data.CommandType.Text;
        this.BdpCommand1.Connection = this.BdpConnection1;
        this.BdpCommand1.ParameterCount = ((short)(0));
        this.BdpCommand1.SchemaName = null;
        this.BdpCommand1.Transaction = null;
        this.BdpCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;

        // DataSet1
        this.DataSet1.DataSetName = "NewDataSet";
        this.DataSet1.Locale = new System.Globalization.CultureInfo("ru-RU");
        this.Load += new System.EventHandler(this.Page_Load);
        ((System.ComponentModel.ISupportInitialize)(this.DataSet1)).EndInit();
    }

    private void Page_Load(object sender, System.EventArgs e)
    {
        Label1.Text = "Книги по накладной №" + Server.HtmlEncode(Request.QueryString[0]);
        BdpCommand1.CommandText = "SELECT BNAME, BAUTHOR, BPublish, MQUAN, MPRICE FROM MOVES, BOOKS WHERE MBOOK=BOOKID and NAKLID=?";
        BdpCommand1.ParameterCount = 1;
        // The value is passed as an Int32 parameter, not written into the SQL; with no
        // query-string value the indexer throws.
        BdpCommand1.Parameters.Add("NAKLID", BdpType.Int32).Value = Request.QueryString[0];
        BdpConnection1.Open();
        try
        {
            // DataBind consumes the reader while the connection is open; the finally closes it
            // even if the query fails.
            DataGrid1.DataSource = BdpCommand1.ExecuteReader();
            DataGrid1.DataBind();
        }
        finally
        {
            BdpConnection1.Close();
        }
    }

    protected override void OnInit(System.EventArgs e)
    {
        InitializeComponent();
        base.OnInit(e);
    }
}
