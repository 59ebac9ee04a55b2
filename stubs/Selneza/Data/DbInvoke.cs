// Stand-in for the ERP framework's database access (Melralia.Common.Data.DBInvoke): runs SQL and
// procedures on the ERP database (PostgreSQL, connection string "ERP" in App.config) and joins
// IMFrame.Invoke to the BL classes by name (DESIGN.md decisions 1 and 2).
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Npgsql;

namespace Melralia.Common.Data.DBInvoke
{
    public static class DbInvoke
    {
        public static string ConnectionString
        {
            get { return ConfigurationManager.ConnectionStrings["ERP"].ConnectionString; }
        }

        public static object Invoke(string name, object[] args)
        {
            args = args ?? new object[0];
            if (name.Trim().Contains(" ")) return Query(name, args);
            if (name.StartsWith("USP_", StringComparison.OrdinalIgnoreCase))
            {
                string rest = name.Substring(4);
                foreach (Type type in BLTypes())
                {
                    MethodInfo method = type.GetMethods().FirstOrDefault(m =>
                        (m.Name == "Get_" + rest || m.Name == "Set_" + rest) && m.GetParameters().Length == args.Length);
                    if (method == null) continue;
                    ParameterInfo[] ps = method.GetParameters();
                    object[] converted = new object[args.Length];
                    for (int i = 0; i < args.Length; i++)
                        converted[i] = args[i] == null || args[i] == DBNull.Value
                            ? (ps[i].ParameterType.IsValueType ? Activator.CreateInstance(ps[i].ParameterType) : null)
                            : Convert.ChangeType(args[i], ps[i].ParameterType);
                    try { return method.Invoke(Activator.CreateInstance(type), converted); }
                    catch (TargetInvocationException ex) { throw ex.InnerException; }
                }
            }
            return CallFunction(name, args, null);
        }

        private static List<Type> s_blTypes;

        /// <summary>The BL classes of the Selneza.Asp.BL.* assemblies beside the program, found once.</summary>
        private static IEnumerable<Type> BLTypes()
        {
            if (s_blTypes != null) return s_blTypes;
            List<Type> types = new List<Type>();
            foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "Selneza.Asp.BL.*.dll"))
                types.AddRange(Assembly.LoadFrom(file).GetExportedTypes()
                    .Where(t => t.IsClass && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null));
            return s_blTypes = types;
        }

        /// <summary>SQL text with values as parameters @p1, @p2 …; gives a DataTable with upper-case column names.</summary>
        public static DataTable Query(string sql, params object[] args)
        {
            using (NpgsqlConnection con = new NpgsqlConnection(ConnectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand(sql, con))
            {
                for (int i = 0; args != null && i < args.Length; i++)
                    cmd.Parameters.AddWithValue("p" + (i + 1), args[i] ?? DBNull.Value);
                con.Open();
                return Fill(cmd);
            }
        }

        /// <summary>
        /// Runs a procedure as a PostgreSQL function with positional parameters. When inout is
        /// given, it is filled with the procedure's parameters, INOUT values written back.
        /// </summary>
        public static DataTable CallFunction(string name, object[] args, List<KeyValuePair<string, object>> inout)
        {
            args = args ?? new object[0];
            using (NpgsqlConnection con = new NpgsqlConnection(ConnectionString))
            using (NpgsqlCommand cmd = new NpgsqlCommand())
            {
                cmd.Connection = con;
                con.Open();
                List<string> names = new List<string>();
                List<bool> isInOut = new List<bool>();
                if (inout != null)
                {
                    using (NpgsqlCommand derive = new NpgsqlCommand(name.ToLowerInvariant(), con) { CommandType = CommandType.StoredProcedure })
                    {
                        NpgsqlCommandBuilder.DeriveParameters(derive);
                        foreach (NpgsqlParameter p in derive.Parameters)
                        {
                            if (p.Direction == ParameterDirection.Output) continue; // RETURNS TABLE columns
                            names.Add(p.ParameterName);
                            isInOut.Add(p.Direction == ParameterDirection.InputOutput);
                        }
                    }
                }
                string[] marks = new string[args.Length];
                for (int i = 0; i < args.Length; i++)
                {
                    marks[i] = "@p" + (i + 1);
                    cmd.Parameters.AddWithValue("p" + (i + 1), args[i] ?? DBNull.Value);
                }
                cmd.CommandText = "SELECT * FROM " + name.ToLowerInvariant() + "(" + string.Join(", ", marks) + ")";
                DataTable dt = Fill(cmd);
                if (inout != null)
                {
                    for (int i = 0; i < args.Length; i++)
                    {
                        object value = args[i];
                        if (i < names.Count && isInOut[i] && dt.Rows.Count > 0 && dt.Columns.Contains(names[i]))
                            value = dt.Rows[0][names[i]];
                        inout.Add(new KeyValuePair<string, object>(i < names.Count ? names[i] : "p" + (i + 1), value));
                    }
                }
                return dt;
            }
        }

        /// <summary>Reads the result into a table with upper-case column names; a void procedure gives an empty table.</summary>
        private static DataTable Fill(NpgsqlCommand cmd)
        {
            DataTable dt = new DataTable();
            using (NpgsqlDataReader reader = cmd.ExecuteReader())
            {
                if (reader.FieldCount == 1 && reader.GetDataTypeName(0) == "void") return dt;
                for (int i = 0; i < reader.FieldCount; i++)
                    dt.Columns.Add(reader.GetName(i).ToUpperInvariant(), reader.GetFieldType(i));
                object[] values = new object[reader.FieldCount];
                while (reader.Read())
                {
                    reader.GetValues(values);
                    dt.Rows.Add(values);
                }
            }
            dt.AcceptChanges();
            return dt;
        }
    }
}
