/*
 * Stand-in for the Microsoft ACE OLE DB provider (the Excel driver of Windows), which is not here;
 * Mono's own System.Data.OleDb cannot reach it. Compiled into ControlLib only where the provider is
 * absent (src/ControlLib.csproj), these internal classes take the place of System.Data's for
 * ExcelLoadForm.readExcel. They answer the connection string, the sheet list and SELECT * FROM [sheet]
 * that it uses, reading the workbook with the ExcelDataReader package. As the provider does, a sheet
 * is named by its name followed by $, HDR=YES (the default) takes the first row as the column names,
 * and HDR=NO names the columns F1, F2, ...
 */
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
	internal static class OleDbSchemaGuid
	{
		public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
	}

	internal class OleDbConnection : IDisposable
	{
		readonly string m_File;
		readonly bool m_Header;
		// 시트마다 하나의 테이블 (이름 : 시트명$)
		internal DataSet m_Book;

		public OleDbConnection(string connectionString)
		{
			DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
			m_File = builder["Data Source"].ToString();
			m_Header = !Regex.IsMatch(builder.ContainsKey("Extended Properties") ? builder["Extended Properties"].ToString() : "", @"HDR\s*=\s*NO", RegexOptions.IgnoreCase);
		}

		public void Open()
		{
			m_Book = new DataSet();
			using (FileStream stream = File.Open(m_File, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
			using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
			{
				do
				{
					DataTable table = m_Book.Tables.Add(reader.Name + "$");
					bool first = true;
					while (reader.Read())
					{
						object[] values = new object[reader.FieldCount];
						reader.GetValues(values);
						for (int i = table.Columns.Count; i < values.Length; i++)
						{
							string name = first && m_Header && values[i] != null ? values[i].ToString().Trim() : "";
							table.Columns.Add(name == "" ? "F" + (i + 1) : name, typeof(object));
						}
						if (!(first && m_Header))
						{
							table.Rows.Add(Array.ConvertAll(values, value => value ?? DBNull.Value));
						}
						first = false;
					}
				}
				while (reader.NextResult());
			}
		}

		/// <summary>The sheets, one row each, with TABLE_NAME.</summary>
		public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
		{
			DataTable tables = new DataTable("Tables");
			tables.Columns.Add("TABLE_NAME", typeof(string));
			foreach (DataTable table in m_Book.Tables)
			{
				tables.Rows.Add(table.TableName);
			}
			return tables;
		}

		public void Close()
		{
			m_Book = null;
		}

		public void Dispose()
		{
			Close();
		}
	}

	internal class OleDbCommand : IDisposable
	{
		public OleDbConnection Connection { get; set; }
		public string CommandText { get; set; }

		public void Dispose() { }
	}

	internal class OleDbDataAdapter
	{
		readonly OleDbCommand m_Command;

		public OleDbDataAdapter(OleDbCommand command) { m_Command = command; }

		/// <summary>Answers SELECT * FROM [sheet$]: adds a copy of that sheet to the data set.</summary>
		public int Fill(DataSet dataSet)
		{
			Match match = Regex.Match(m_Command.CommandText, @"^\s*SELECT\s+\*\s+FROM\s+\[(.+)\]\s*$", RegexOptions.IgnoreCase);
			if (!match.Success)
				throw new NotSupportedException("Only SELECT * FROM [sheet] is supported: " + m_Command.CommandText);
			DataTable sheet = m_Command.Connection.m_Book.Tables[match.Groups[1].Value];
			if (sheet == null)
				throw new InvalidOperationException("The sheet '" + match.Groups[1].Value + "' does not exist.");
			dataSet.Tables.Add(sheet.Copy());
			return sheet.Rows.Count;
		}
	}
}
