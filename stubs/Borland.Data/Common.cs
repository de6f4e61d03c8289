// Stand-in for the Borland Data Provider's Borland.Data.Common: only the members that src/ calls.
namespace Borland.Data.Common;

using System.Collections.ObjectModel;
using System.Data;

public enum BdpType
{
    Unknown,
    Int16,
    Int32,
    Double,
    DateTime
}

public class BdpParameter
{
    public BdpParameter(string parameterName, BdpType bdpType)
    {
        BdpType = bdpType;
    }

    // The designer's full form; the Firebird command binds by position, so only type and value reach it.
    public BdpParameter(string parameterName, BdpType bdpType, BdpType bdpSubType, int size, ParameterDirection direction,
        bool isNullable, byte precision, byte scale, int maxPrecision, string sourceColumn, DataRowVersion sourceVersion, object value)
        : this(parameterName, bdpType)
    {
        Value = value;
    }

    public BdpType BdpType { get; }
    public object Value { get; set; }
}

public class BdpParameterCollection : Collection<BdpParameter>
{
    public BdpParameter Add(string parameterName, BdpType bdpType)
    {
        var parameter = new BdpParameter(parameterName, bdpType);
        Add(parameter);
        return parameter;
    }
}
