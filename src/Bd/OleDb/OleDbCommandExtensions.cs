/*
 * Rewrites a command that uses @name markers into the positional "?" form that OLE DB expects.
 * Each marker that names a parameter is replaced in the text, and a copy of that parameter is
 * queued in the order the markers appear. The old parameter collection is then swapped for the
 * queue. A name used twice therefore yields two positional parameters.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;

namespace Dalrazo.b2b.models.Bd.OleDb
{
    public static class OleDbCommandExtensions
    {
        public static void ConvertNamedParametersToPositionalParameters( IDbCommand command )
        {
            List<IDbDataParameter> newParameters = new List<IDbDataParameter>();
            // A match becomes "?" only when a parameter carries that name; an unknown
            // token is left in the text as it was.
            command.CommandText = Regex.Replace( command.CommandText, @"(@\w*)", match =>
            {
                // Parameter names are compared without their "@", case-sensitively. Because \w* is
                // greedy, "@xy" never matches a parameter named "x". A name stored with a leading
                // "@" is never matched.
                IDbDataParameter param = command.Parameters.OfType<IDbDataParameter>().FirstOrDefault( a => "@" + a.ParameterName == match.Groups[ 1 ].Value );
                if( param != null )
                {
                    int paramIndex = newParameters.Count;
                    IDbDataParameter newParam = command.CreateParameter();
                    // Example: "a=@x OR b=@x AND c=@y" becomes "a=? OR b=? AND c=?" with
                    // @parameter0 and @parameter1 copying x and @parameter2 copying y. Only
                    // position matters to the provider.
                    newParam.ParameterName = "@parameter" + paramIndex;
                    newParam.Direction = param.Direction;
                    newParam.DbType = param.DbType;
                    newParam.Size = param.Size;
                    newParam.Scale = param.Scale;
                    newParam.Precision = param.Precision;
                    newParam.Value = param.Value;
                    newParameters.Add( newParam );
                }
                return param != null ? "?" : match.Value;
            } );

            // Clearing must wait until the replacement has finished, since the lambda searches the
            // original parameters. If no marker matched, the command ends with no parameters.
            command.Parameters.Clear();
            foreach( IDbDataParameter newParameter in newParameters )
                command.Parameters.Add( newParameter );
        }
    }
}
