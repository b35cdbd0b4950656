/*
 * Expands a named placeholder in a command's text into a list of numbered parameters, one per
 * value, and adds those parameters to the command.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;

namespace PilotFilesListener.Operations
{
    /// <summary>
    /// Специальный класс для добавления массива параметров в запрос.
    /// </summary>
    public static class SqLiteCommandExt
    {
        public static SQLiteParameter[] AddArrayParameters<T>(
            this SQLiteCommand cmd, string paramNameRoot, IEnumerable<T> values,
            DbType? dbType = null, int? size = null)
        {
            var parameters = new List<SQLiteParameter>();
            var parameterNames = new List<string>();
            var paramNbr = 1;

            foreach (var value in values)
            {
                // Numbering starts at 1: root "status" with values 3 and 5 gives @status1 = 3 and
                // @status2 = 5, and "{status}" in the text becomes "@status1,@status2".
                var paramName = string.Format("@{0}{1}", paramNameRoot, paramNbr++);
                parameterNames.Add(paramName);
                var p = new SQLiteParameter(paramName, value);
                if (dbType.HasValue)
                    p.DbType = dbType.Value;
                if (size.HasValue)
                    p.Size = size.Value;
                cmd.Parameters.Add(p);
                parameters.Add(p);
            }

            // Every occurrence of the placeholder is replaced. With no values it becomes an empty
            // string, and without a placeholder the parameters are added but the text is
            // unchanged.
            cmd.CommandText = cmd.CommandText.Replace(
                "{" + paramNameRoot + "}",
                string.Join(",", parameterNames));

            return parameters.ToArray();
        }
    }
}
