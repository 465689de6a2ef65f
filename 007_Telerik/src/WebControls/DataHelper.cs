using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

namespace Telerik.WebControls.Data
{
	/// <summary>
	/// Gives bound chart data as a table.
	/// </summary>
	public abstract class DataHelper
	{
		/// <summary>
		/// The data as a table.
		/// </summary>
		public abstract DataTable DataTable
		{
			get;
		}

		/// <summary>
		/// Only a DataTable, DataView or DataSet (dataMember names the table, else the first)
		/// gives a helper; other data gives null.
		/// </summary>
		public static DataHelper CreateDataHelper(IEnumerable data, string dataMember)
		{
			return CreateDataHelper(data, dataMember, false);
		}

		/// <summary>
		/// With copyRecords, data of other kinds (data records, or objects whose properties
		/// become the columns) is copied into a new table.
		/// </summary>
		public static DataHelper CreateDataHelper(IEnumerable data, string dataMember, bool copyRecords)
		{
			DataTable table = null;
			if (data is DataTable)
			{
				table = (DataTable)data;
			}
			else if (data is DataView)
			{
				table = ((DataView)data).ToTable();
			}
			else if (data is DataSet)
			{
				DataSet dataSet = (DataSet)data;
				if (!string.IsNullOrEmpty(dataMember) && dataSet.Tables.Contains(dataMember))
				{
					table = dataSet.Tables[dataMember];
				}
				else if (dataSet.Tables.Count > 0)
				{
					table = dataSet.Tables[0];
				}
			}
			else if (data != null && copyRecords)
			{
				table = CopyToTable(data);
			}
			return table == null ? null : new DataTableDataHelper(table);
		}

		private static DataTable CopyToTable(IEnumerable data)
		{
			DataTable table = new DataTable();
			PropertyDescriptorCollection properties = null;
			foreach (object row in data)
			{
				IDataRecord record = row as IDataRecord;
				if (record != null)
				{
					if (table.Columns.Count == 0)
					{
						for (int i = 0; i < record.FieldCount; i++)
						{
							table.Columns.Add(record.GetName(i), record.GetFieldType(i));
						}
					}
					object[] values = new object[record.FieldCount];
					record.GetValues(values);
					table.Rows.Add(values);
					continue;
				}
				if (properties == null)
				{
					properties = TypeDescriptor.GetProperties(row);
					foreach (PropertyDescriptor property in properties)
					{
						Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
						table.Columns.Add(property.Name, type);
					}
				}
				DataRow dataRow = table.NewRow();
				foreach (PropertyDescriptor property in properties)
				{
					dataRow[property.Name] = property.GetValue(row) ?? DBNull.Value;
				}
				table.Rows.Add(dataRow);
			}
			return table;
		}
	}

	public class DataTableDataHelper : DataHelper
	{
		private DataTable _table;

		public DataTableDataHelper(DataTable table)
		{
			_table = table;
		}

		public override DataTable DataTable
		{
			get { return _table; }
		}

		/// <summary>
		/// Whether the column at that position holds numbers.
		/// </summary>
		public bool IsColumnNumeric(int columnIndex)
		{
			switch (Type.GetTypeCode(_table.Columns[columnIndex].DataType))
			{
				case TypeCode.Byte:
				case TypeCode.SByte:
				case TypeCode.Int16:
				case TypeCode.UInt16:
				case TypeCode.Int32:
				case TypeCode.UInt32:
				case TypeCode.Int64:
				case TypeCode.UInt64:
				case TypeCode.Single:
				case TypeCode.Double:
				case TypeCode.Decimal:
					return true;
			}
			return false;
		}
	}
}
