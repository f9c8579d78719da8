using System;

/// <summary>Reads database values; DBNull and null read as false and "".</summary>
public static class ClassFunctionsAndValidations
{
    public static bool ToBoolean(object value)
    {
        return value != null && value != DBNull.Value && Convert.ToBoolean(value);
    }

    public static string ToString(object value)
    {
        return value == null || value == DBNull.Value ? "" : Convert.ToString(value);
    }
}
