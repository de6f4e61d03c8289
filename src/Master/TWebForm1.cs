/*
 * Lists NAKLS records joined with Firms and Types through an adapter that fills DataSet1's NAKLS
 * table, and binds DataGrid1 on the first request only.
 */
namespace Master;

using System;
using Borland.Data.Common;
using Borland.Data.Provider;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public class TWebForm1 : System.Web.UI.Page
{
    protected BdpConnection BdpConnection1;
    protected BdpDataAdapter BdpDataAdapter1;
    protected BdpCommand bdpSelectCommand1;
    protected BdpCommand bdpInsertCommand1;
    protected BdpCommand bdpUpdateCommand1;
    protected BdpCommand bdpDeleteCommand1;
    protected System.Data.DataSet DataSet1;
    protected System.Data.DataTable DataTable1;
    protected System.Data.DataColumn DataColumn1;
    protected System.Data.DataColumn DataColumn2;
    protected System.Data.DataColumn DataColumn4;
    protected System.Data.DataColumn DataColumn5;
    protected System.Data.DataColumn DataColumn6;
    protected System.Data.DataColumn DataColumn3;
    protected System.Web.UI.WebControls.DataGrid DataGrid1;

    /// <summary>
    /// Update and delete match a row on all nine original column values, so they touch no row if
    /// any of those changed since the fill.
    /// </summary>
    private void InitializeComponent()
    {
        this.BdpConnection1 = new Borland.Data.Provider.BdpConnection();
        this.BdpDataAdapter1 = new Borland.Data.Provider.BdpDataAdapter();
        this.DataSet1 = new System.Data.DataSet();
        this.DataTable1 = new System.Data.DataTable();
        this.DataColumn1 = new System.Data.DataColumn();
        this.DataColumn2 = new System.Data.DataColumn();
        this.DataColumn4 = new System.Data.DataColumn();
        this.DataColumn5 = new System.Data.DataColumn();
        this.DataColumn6 = new System.Data.DataColumn();
        this.DataColumn3 = new System.Data.DataColumn();
        this.bdpDeleteCommand1 = new Borland.Data.Provider.BdpCommand();
        this.bdpInsertCommand1 = new Borland.Data.Provider.BdpCommand();
        this.bdpSelectCommand1 = new Borland.Data.Provider.BdpCommand();
        this.bdpUpdateCommand1 = new Borland.Data.Provider.BdpCommand();
        ((System.ComponentModel.ISupportInitialize)(this.BdpDataAdapter1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DataSet1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.DataTable1)).BeginInit();

        // BdpConnection1
        this.BdpConnection1.ConnectionOptions = @"waitonlocks=False;transaction isolation=ReadCommitted;commitretain=False;sqldialect=3;servercharset=;rolename=myrole";
        this.BdpConnection1.ConnectionString = @"assembly=Borland.Data.Interbase, Version=2.0.0.0, Culture=neutral, PublicKeyToken=91d62ebb5b0d1b1b;vendorclient=gds32.dll;database=localhost:C:\BiblData\IB_BIBL.gdb;provider=Interbase;username=sysdba;password=<password>";

        // BdpDataAdapter1
        this.BdpDataAdapter1.Active = true;
        this.BdpDataAdapter1.DataSet = this.DataSet1;
        this.BdpDataAdapter1.DataTable = this.DataTable1;
        this.BdpDataAdapter1.DeleteCommand = this.bdpDeleteCommand1;
        this.BdpDataAdapter1.InsertCommand = this.bdpInsertCommand1;
        this.BdpDataAdapter1.SelectCommand = this.bdpSelectCommand1;
        this.BdpDataAdapter1.StartRecord = 0;
        this.BdpDataAdapter1.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "NAKLS", new System.Data.Common.DataColumnMapping[] {
            new System.Data.Common.DataColumnMapping("NAKLID", "NAKLID"),
            new System.Data.Common.DataColumnMapping("NDATE", "NDATE"),
            new System.Data.Common.DataColumnMapping("NCOEFF", "NCOEFF"),
            new System.Data.Common.DataColumnMapping("NSUM", "NSUM")})});
        this.BdpDataAdapter1.UpdateCommand = this.bdpUpdateCommand1;

        // DataSet1
        this.DataSet1.DataSetName = "NewDataSet";
        this.DataSet1.Locale = new System.Globalization.CultureInfo("ru-RU");
        this.DataSet1.Tables.AddRange(new System.Data.DataTable[] {
            DataTable1});

        // DataTable1
        this.DataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            DataColumn1,
            DataColumn2,
            DataColumn4,
            DataColumn5,
            DataColumn6,
            DataColumn3});
        this.DataTable1.TableName = "NAKLS";

        // DataColumn1
        this.DataColumn1.AllowDBNull = false;
        this.DataColumn1.ColumnName = "NAKLID";
        this.DataColumn1.DataType = typeof(int);

        // DataColumn2
        this.DataColumn2.AllowDBNull = false;
        this.DataColumn2.ColumnName = "NDATE";
        this.DataColumn2.DataType = typeof(System.DateTime);

        // DataColumn4
        this.DataColumn4.ColumnName = "NCOEFF";
        this.DataColumn4.DataType = typeof(double);

        // DataColumn5
        this.DataColumn5.ColumnName = "NSUM";
        this.DataColumn5.DataType = typeof(double);

        // DataColumn6
        this.DataColumn6.ColumnName = "FNAME";

        // DataColumn3
        this.DataColumn3.ColumnName = "TName";

        // bdpDeleteCommand1
        this.bdpDeleteCommand1.CommandOptions = null;
        this.bdpDeleteCommand1.CommandText = @"DELETE FROM NAKLS WHERE NAKLID = ? AND NDATE = ? AND NRETDATE = ? AND NTYPE = ? AND NCOEFF = ? AND NSUM = ? AND NPAYEDSUM = ? AND NRETSUM = ? AND NFIRM = ?";
        this.bdpDeleteCommand1.CommandType = System.Data.CommandType.Text;
        this.bdpDeleteCommand1.Connection = this.BdpConnection1;
        this.bdpDeleteCommand1.ParameterCount = ((short)(9));
        this.bdpDeleteCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NAKLIDOriginal", Borland.Data.Common.BdpType.Int32, Borland.Data.Common.BdpType.Unknown, 4, System.Data.ParameterDirection.Input, false, ((byte)(4)), ((byte)(0)), 4, @"NAKLID", System.Data.DataRowVersion.Original, null));
        this.bdpDeleteCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NDATEOriginal", Borland.Data.Common.BdpType.DateTime, Borland.Data.Common.BdpType.Unknown, 16, System.Data.ParameterDirection.Input, false, ((byte)(16)), ((byte)(0)), 16, @"NDATE", System.Data.DataRowVersion.Original, null));
        this.bdpDeleteCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NRETDATEOriginal", Borland.Data.Common.BdpType.DateTime, Borland.Data.Common.BdpType.Unknown, 16, System.Data.ParameterDirection.Input, false, ((byte)(16)), ((byte)(0)), 16, @"NRETDATE", System.Data.DataRowVersion.Original, null));
        this.bdpDeleteCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NTYPEOriginal", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, 2, System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), 2, @"NTYPE", System.Data.DataRowVersion.Original, null));
        this.bdpDeleteCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NCOEFFOriginal", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((byte)(8)), ((byte)(0)), 8, @"NCOEFF", System.Data.DataRowVersion.Original, null));
        this.bdpDeleteCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NSUMOriginal", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((byte)(8)), ((byte)(0)), 8, @"NSUM", System.Data.DataRowVersion.Original, null));
        this.bdpDeleteCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NPAYEDSUMOriginal", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((byte)(8)), ((byte)(0)), 8, @"NPAYEDSUM", System.Data.DataRowVersion.Original, null));
        this.bdpDeleteCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NRETSUMOriginal", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((byte)(8)), ((byte)(0)), 8, @"NRETSUM", System.Data.DataRowVersion.Original, null));
        this.bdpDeleteCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NFIRMOriginal", Borland.Data.Common.BdpType.Int32, Borland.Data.Common.BdpType.Unknown, 4, System.Data.ParameterDirection.Input, false, ((byte)(4)), ((byte)(0)), 4, @"NFIRM", System.Data.DataRowVersion.Original, null));
        this.bdpDeleteCommand1.SchemaName = null;
        this.bdpDeleteCommand1.Transaction = null;
        this.bdpDeleteCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;

        // bdpInsertCommand1
        this.bdpInsertCommand1.CommandOptions = null;
        this.bdpInsertCommand1.CommandText = @"INSERT INTO NAKLS (NAKLID, NDATE, NRETDATE, NTYPE, NCOEFF, NSUM, NPAYEDSUM, NRETSUM, NFIRM ) VALUES ( ?, ?, ?, ?, ?, ?, ?, ?, ?)";
        this.bdpInsertCommand1.CommandType = System.Data.CommandType.Text;
        this.bdpInsertCommand1.Connection = this.BdpConnection1;
        this.bdpInsertCommand1.ParameterCount = ((short)(9));
        this.bdpInsertCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NAKLID", Borland.Data.Common.BdpType.Int32, Borland.Data.Common.BdpType.Unknown, 4, System.Data.ParameterDirection.Input, false, ((byte)(4)), ((byte)(0)), 4, @"NAKLID", System.Data.DataRowVersion.Current, null));
        this.bdpInsertCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NDATE", Borland.Data.Common.BdpType.DateTime, Borland.Data.Common.BdpType.Unknown, 16, System.Data.ParameterDirection.Input, false, ((byte)(16)), ((byte)(0)), 16, @"NDATE", System.Data.DataRowVersion.Current, null));
        this.bdpInsertCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NRETDATE", Borland.Data.Common.BdpType.DateTime, Borland.Data.Common.BdpType.Unknown, 16, System.Data.ParameterDirection.Input, false, ((byte)(16)), ((byte)(0)), 16, @"NRETDATE", System.Data.DataRowVersion.Current, null));
        this.bdpInsertCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NTYPE", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, 2, System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), 2, @"NTYPE", System.Data.DataRowVersion.Current, null));
        this.bdpInsertCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NCOEFF", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((byte)(8)), ((byte)(0)), 8, @"NCOEFF", System.Data.DataRowVersion.Current, null));
        this.bdpInsertCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NSUM", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((byte)(8)), ((byte)(0)), 8, @"NSUM", System.Data.DataRowVersion.Current, null));
        this.bdpInsertCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NPAYEDSUM", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((byte)(8)), ((byte)(0)), 8, @"NPAYEDSUM", System.Data.DataRowVersion.Current, null));
        this.bdpInsertCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NRETSUM", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((byte)(8)), ((byte)(0)), 8, @"NRETSUM", System.Data.DataRowVersion.Current, null));
        this.bdpInsertCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NFIRM", Borland.Data.Common.BdpType.Int32, Borland.Data.Common.BdpType.Unknown, 4, System.Data.ParameterDirection.Input, false, ((byte)(4)), ((byte)(0)), 4, @"NFIRM", System.Data.DataRowVersion.Current, null));
        this.bdpInsertCommand1.SchemaName = null;
        this.bdpInsertCommand1.Transaction = null;
        this.bdpInsertCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;

        // bdpSelectCommand1
        this.bdpSelectCommand1.CommandOptions = null;
        this.bdpSelectCommand1.CommandText = "SELECT NaklID, NDate, FName, TName, NCoeff, NSum\r\nFROM NAKLS, Firms, Types\r\nWHERE FirmID=NFirm AND TypeID=NTYPE";
        this.bdpSelectCommand1.CommandType = System.Data.CommandType.Text;
        this.bdpSelectCommand1.Connection = this.BdpConnection1;
        this.bdpSelectCommand1.ParameterCount = ((short)(0));
        this.bdpSelectCommand1.SchemaName = null;
        this.bdpSelectCommand1.Transaction = null;
        this.bdpSelectCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;

        // bdpUpdateCommand1
        this.bdpUpdateCommand1.CommandOptions = null;
        this.bdpUpdateCommand1.CommandText = @"UPDATE NAKLS SET NAKLID = ?, NDATE = ?, NRETDATE = ?, NTYPE = ?, NCOEFF = ?, NSUM = ?, NPAYEDSUM = ?, NRETSUM = ?, NFIRM = ? WHERE NAKLID = ? AND NDATE = ? AND NRETDATE = ? AND NTYPE = ? AND NCOEFF = ? AND NSUM = ? AND NPAYEDSUM = ? AND NRETSUM = ? AND NFIRM = ?";
        this.bdpUpdateCommand1.CommandType = System.Data.CommandType.Text;
        this.bdpUpdateCommand1.Connection = this.BdpConnection1;
        this.bdpUpdateCommand1.ParameterCount = ((short)(18));
        this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NAKLID", Borland.Data.Common.BdpType.Int32, Borland.Data.Common.BdpType.Unknown, 4, System.Data.ParameterDirection.Input, false, ((byte)(4)), ((byte)(0)), 4, @"NAKLID", System.Data.DataRowVersion.Current, null));
        this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NDATE", Borland.Data.Common.BdpType.DateTime, Borland.Data.Common.BdpType.Unknown, 16, System.Data.ParameterDirection.Input, false, ((byte)(16)), ((byte)(0)), 16, @"NDATE", System.Data.DataRowVersion.Current, null));
        this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NRETDATE", Borland.Data.Common.BdpType.DateTime, Borland.Data.Common.BdpType.Unknown, 16, System.Data.ParameterDirection.Input, false, ((byte)(16)), ((byte)(0)), 16, @"NRETDATE", System.Data.DataRowVersion.Current, null));
        this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NTYPE", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, 2, System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), 2, @"NTYPE", System.Data.DataRowVersion.Current, null));
        this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NCOEFF", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((byte)(8)), ((byte)(0)), 8, @"NCOEFF", System.Data.DataRowVersion.Current, null));
        this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NSUM", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((byte)(8)), ((byte)(0)), 8, @"NSUM", System.Data.DataRowVersion.Current, null));
        this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NPAYEDSUM", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((byte)(8)), ((byte)(0)), 8, @"NPAYEDSUM", System.Data.DataRowVersion.Current, null));
        this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NRETSUM", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((byte)(8)), ((byte)(0)), 8, @"NRETSUM", System.Data.DataRowVersion.Current, null));
        this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NFIRM", Borland.Data.Common.BdpType.Int32, Borland.Data.Common.BdpType.Unknown, 4, System.Data.ParameterDirection.Input, false, ((byte)(4)), ((byte)(0)), 4, @"NFIRM", System.Data.DataRowVersion.Current, null));
        this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NAKLIDOriginal", Borland.Data.Common.BdpType.Int32, Borland.Data.Common.BdpType.Unknown, 4, System.Data.ParameterDirection.Input, false, ((byte)(4)), ((byte)(0)), 4, @"NAKLID", System.Data.DataRowVersion.Original, null));
        this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NDATEOriginal", Borland.Data.Common.BdpType.DateTime, Borland.Data.Common.BdpType.Unknown, 16, System.Data.ParameterDirection.Input, false, ((byte)(16)), ((byte)(0)), 16, @"NDATE", System.Data.DataRowVersion.Original, null));
        this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NRETDATEOriginal", Borland.Data.Common.BdpType.DateTime, Borland.Data.Common.BdpType.Unknown, 16, System.Data.ParameterDirection.Input, false, ((byte)(16)), ((byte)(0)), 16, @"NRETDATE", System.Data.DataRowVersion.Original, null));
        this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NTYPEOriginal", Borland.Data.Common.BdpType.Int16, Borland.Data.Common.BdpType.Unknown, 2, System.Data.ParameterDirection.Input, false, ((byte)(2)), ((byte)(0)), 2, @"NTYPE", System.Data.DataRowVersion.Original, null));
        this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NCOEFFOriginal", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((byte)(8)), ((byte)(0)), 8, @"NCOEFF", System.Data.DataRowVersion.Original, null));
        this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NSUMOriginal", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((byte)(8)), ((byte)(0)), 8, @"NSUM", System.Data.DataRowVersion.Original, null));
        this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NPAYEDSUMOriginal", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((byte)(8)), ((byte)(0)), 8, @"NPAYEDSUM", System.Data.DataRowVersion.Original, null));
        this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NRETSUMOriginal", Borland.Data.Common.BdpType.Double, Borland.Data.Common.BdpType.Unknown, 8, System.Data.ParameterDirection.Input, false, ((byte)(8)), ((byte)(0)), 8, @"NRETSUM", System.Data.DataRowVersion.Original, null));
        this.bdpUpdateCommand1.Parameters.Add(new Borland.Data.Common.BdpParameter(@"NFIRMOriginal", Borland.Data.Common.BdpType.Int32, Borland.Data.Common.BdpType.Unknown, 4, System.Data.ParameterDirection.Input, false, ((byte)(4)), ((byte)(0)), 4, @"NFIRM", System.Data.DataRowVersion.Original, null));
        this.bdpUpdateCommand1.SchemaName = null;
        this.bdpUpdateCommand1.Transaction = null;
        this.bdpUpdateCommand1.UpdatedRowSource = System.Data.UpdateRowSource.None;
        this.Load += new System.EventHandler(this.Page_Load);
        ((System.ComponentModel.ISupportInitialize)(this.BdpDataAdapter1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.DataSet1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.DataTable1)).EndInit();
    }

    private void Page_Load(object sender, System.EventArgs e)
    {
        // Postbacks skip binding, so the query runs only on the first request.
        if (!IsPostBack)
        {
            DataGrid1.DataBind();
        }
    }

    protected override void OnInit(System.EventArgs e)
    {
        InitializeComponent();
        base.OnInit(e);
    }
}
