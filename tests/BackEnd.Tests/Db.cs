using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using MySql.Data.MySqlClient;
using Xunit;

// The schedule file, the registry and the log are shared, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The local MariaDB user that .ci/run and the README make.
internal static class Db
{
	internal const string Host = "localhost";
	internal const string User = "backend";
	internal const string Password = "backend";

	internal static ServerInfo Server()
	{
		return new ServerInfo(Host, User, Password);
	}

	// Runs SQL; each parameter is given as a name followed by its value.
	internal static void Execute(string sql, params object[] parameters)
	{
		using (MySqlConnection connection = Server().CreateConnection())
		{
			connection.Open();
			MySqlCommand command = new MySqlCommand(sql, connection);
			for (int i = 0; i < parameters.Length; i += 2)
			{
				command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1]);
			}
			command.ExecuteNonQuery();
		}
	}

	internal static List<string> Rows(string sql)
	{
		List<string> rows = new List<string>();
		using (MySqlConnection connection = Server().CreateConnection())
		{
			connection.Open();
			using (MySqlDataReader reader = new MySqlCommand(sql, connection).ExecuteReader())
			{
				while (reader.Read())
				{
					object[] values = new object[reader.FieldCount];
					reader.GetValues(values);
					rows.Add(string.Join("|", values));
				}
			}
		}
		return rows;
	}

	internal static object Call(object target, string method, params object[] arguments)
	{
		return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, arguments);
	}

	internal static object Field(object target, string field)
	{
		return target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
	}

	// Removes the schedule file; the stores write it only when they change it.
	internal static void ClearSchedules()
	{
		File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "1710897111"));
	}
}
