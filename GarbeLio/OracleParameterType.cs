/*
 * Maps the editor's input type to a Devart Oracle parameter type: Bool, Integer, Number as Double,
 * Date as DateTime and String as VarChar.
 */
using DbCommon;
using Devart.Data.Oracle;
using SQLEdit;
using System;

namespace GarbeLio
{
    public static class OracleParameterType
    {
        public static OracleDbType GetOracleDbType(InputType type)
        {
            switch (type)
            {
                case InputType.Bool:
                    return OracleDbType.Boolean;
                case InputType.Integer:
                    return OracleDbType.Integer;
                case InputType.Number:
                    return OracleDbType.Double;
                case InputType.Date:
                    return OracleDbType.DateTime;
                case InputType.String:
                    return OracleDbType.VarChar;
                // Any other input type falls back to Variant, so callers always get a parameter
                // type.
                default:
                    return OracleDbType.Variant;
            }
        }
    }
}
