/*
 * Describes the layout of one fixed-length record as an ordered list of named fields, each with a
 * QBasic type and a byte length. The list can be saved to or loaded from a file through
 * ObjectSerializer, searched by name, and summed to give the record size.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EamonDeluxe5Editor.Dialogs
{
	[Serializable]
	public class DATFileField
	{
		public string Name { get; set; }

		public QBasicDataTypeEnum Type { get; set; }

		public short Length { get; set; }

		public Type GetValueDataType()
		{
			// Integer and Long map to the 2-byte and 4-byte .NET integer types; any other enum
			// value throws ApplicationException.
			switch (Type) {
				case QBasicDataTypeEnum.Integer:
					return typeof(Int16);
					
				case QBasicDataTypeEnum.Long:
					return typeof(Int32);
					
				case QBasicDataTypeEnum.String:
					return typeof(string);
					
				default:
					throw new ApplicationException();
			}
		}

		public static short GetDataTypeLength(QBasicDataTypeEnum type)
		{
			// String has no case, so it throws here; a string field's size comes only from its
			// Length property.
			switch (type) {
				case QBasicDataTypeEnum.Integer:
					return 2;

				case QBasicDataTypeEnum.Long:
					return 4;

				default:
					throw new ApplicationException();
			}
		}
	}

	public class DATFileSchema
	{
		public List<DATFileField> Fields;

		public DATFileSchema()
		{
			this.Fields = new List<DATFileField>();
		}

		public void Save(string filePath)
		{
			ObjectSerializer.Serialize(filePath, this.Fields);
		}

		public void Load(string filePath)
		{
			// Replaces the whole list, so references held to the previous Fields list no longer
			// reflect this schema.
			this.Fields = (List<DATFileField>)(ObjectSerializer.Deserialize(filePath, typeof(List<DATFileField>)));
		}

		public DATFileField Find(string name)
		{
			// Matching ignores case and trims the query, but stored names are compared untrimmed.
			return this.Fields.FirstOrDefault(field => (field.Name.ToLower() == name.Trim().ToLower()));
		}

		public int GetRecordLength()
		{
			// Example: an Integer (2), a Long (4) and a 20-byte String give 26; an empty schema
			// gives 0.
			int recordLen = 0;

			foreach (DATFileField field in this.Fields) {
				recordLen += field.Length;
			}

			return recordLen;
		}
	}
}
