// Stand-in for the Borland Data Provider's Borland.Data.Provider: only the members that src/ calls,
// handing the work on to FirebirdSql.Data.FirebirdClient.
namespace Borland.Data.Provider;

using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using Borland.Data.Common;
using FirebirdSql.Data.FirebirdClient;

public class BdpConnection
{
    private FbConnection connection;

    public string ConnectionOptions { get; set; }
    public string ConnectionString { get; set; }

    internal FbConnection Connection => connection ??= new FbConnection(MapConnectionString(ConnectionString));

    // The keys assembly, vendorclient and provider name the Windows client and are not Firebird's.
    private static string MapConnectionString(string connectionString)
    {
        var bdp = new DbConnectionStringBuilder { ConnectionString = connectionString };
        return new FbConnectionStringBuilder
        {
            Database = (string)bdp["database"],
            UserID = (string)bdp["username"],
            Password = (string)bdp["password"]
        }.ConnectionString;
    }

    public void Open() => Connection.Open();

    public void Close() => Connection.Close();
}

public class BdpCommand
{
    public string CommandOptions { get; set; }
    public string CommandText { get; set; }
    public CommandType CommandType { get; set; }
    public BdpConnection Connection { get; set; }
    public short ParameterCount { get; set; }
    public BdpParameterCollection Parameters { get; } = new BdpParameterCollection();
    public string SchemaName { get; set; }
    public FbTransaction Transaction { get; set; }
    public UpdateRowSource UpdatedRowSource { get; set; }

    // The ? placeholders stay; the Firebird client binds them in order, converting each value to
    // the type that its BdpType names.
    public DbDataReader ExecuteReader()
    {
        var command = new FbCommand(CommandText, Connection.Connection, Transaction) { CommandType = CommandType };
        foreach (var parameter in Parameters)
        {
            command.Parameters.Add(new FbParameter { FbDbType = ToFbDbType(parameter.BdpType), Value = parameter.Value });
        }
        return command.ExecuteReader();
    }

    private static FbDbType ToFbDbType(BdpType bdpType) => bdpType switch
    {
        BdpType.Int16 => FbDbType.SmallInt,
        BdpType.Int32 => FbDbType.Integer,
        BdpType.Double => FbDbType.Double,
        BdpType.DateTime => FbDbType.TimeStamp,
        _ => throw new NotSupportedException(bdpType.ToString())
    };
}

public class BdpDataAdapter : DataAdapter, ISupportInitialize
{
    public bool Active { get; set; }
    public DataSet DataSet { get; set; }
    public DataTable DataTable { get; set; }
    public BdpCommand SelectCommand { get; set; }
    public BdpCommand InsertCommand { get; set; }
    public BdpCommand UpdateCommand { get; set; }
    public BdpCommand DeleteCommand { get; set; }
    public int StartRecord { get; set; }

    void ISupportInitialize.BeginInit()
    {
    }

    void ISupportInitialize.EndInit() => FillWhenInitialized(this, EventArgs.Empty);

    // An active adapter fills its DataSet once the DataSet and the DataTable have ended their own
    // init, which InitializeComponent ends after the adapter's.
    private void FillWhenInitialized(object sender, EventArgs e)
    {
        if (!Active)
        {
            return;
        }
        foreach (ISupportInitializeNotification part in new ISupportInitializeNotification[] { DataSet, DataTable })
        {
            if (part != null && !part.IsInitialized)
            {
                part.Initialized += FillWhenInitialized;
                return;
            }
        }
        var connection = SelectCommand.Connection;
        connection.Open();
        try
        {
            using var reader = SelectCommand.ExecuteReader();
            Fill(DataSet, "Table", reader, StartRecord, 0);
        }
        finally
        {
            connection.Close();
        }
    }
}
