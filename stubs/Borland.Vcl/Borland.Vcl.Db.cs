// Stand-in for Borland's unit Borland.Vcl.Db (data sets and fields). A plain stand-in: a data set
// keeps its fields and rows in memory, with a cursor that First/Next/Eof/RecNo move over.
using System;
using System.Collections.Generic;

namespace Borland.Vcl.Db
{
    public enum TFieldType
    {
        ftUnknown, ftString, ftSmallint, ftInteger, ftWord, ftBoolean, ftFloat, ftCurrency, ftBCD,
        ftDate, ftTime, ftDateTime
    }

    public enum TFieldKind
    {
        fkData, fkCalculated, fkLookup, fkInternalCalc, fkAggregate
    }

    public partial class TField : global::System.ComponentModel.Component
    {
        internal TDataSet FDataSet;
        internal int FIndex;

        public string FieldName { get; set; }
        public string DisplayLabel { get; set; }
        public TFieldKind FieldKind { get; set; }
        public TFieldType DataType { get; set; }
        public int Size { get; set; }
        public bool Required { get; set; }

        public TField() { }

        public TField(string AFieldName, TFieldType ADataType, int ASize = 0)
        {
            FieldName = AFieldName;
            DataType = ADataType;
            Size = ASize;
        }

        /// <summary>Setting the data set adds the field to its Fields.</summary>
        public TDataSet DataSet
        {
            get => FDataSet;
            // Null is ignored here, and the field stays in any earlier data set's Fields; in
            // Delphi setting DataSet first removes the field from its old data set, and nil just
            // detaches it.
            set { if (value != null) value.Fields.Add(this); }
        }

        public string DisplayName => string.IsNullOrEmpty(DisplayLabel) ? FieldName : DisplayLabel;

        /// <summary>Bytes the field's value takes in a record buffer.</summary>
        public int DataSize
        {
            get
            {
                switch (DataType)
                {
                    case TFieldType.ftString: return Size + 1;
                    case TFieldType.ftSmallint:
                    case TFieldType.ftWord:
                    case TFieldType.ftBoolean: return 2;
                    case TFieldType.ftInteger:
                    case TFieldType.ftDate:
                    case TFieldType.ftTime: return 4;
                    case TFieldType.ftFloat:
                    case TFieldType.ftCurrency:
                    case TFieldType.ftDateTime: return 8;
                    case TFieldType.ftBCD: return 34;
                    default: return 0;
                }
            }
        }

        /// <summary>The value in the data set's current record (null when there is none).</summary>
        public object Value
        {
            get => FDataSet != null ? FDataSet.GetFieldValue(FIndex) : null;
            set => FDataSet?.SetFieldValue(FIndex, value);
        }

        public string AsString
        {
            get
            {
                object v = Value;
                if (v == null || v is DBNull) return "";
                if (v is bool b) return b ? "True" : "False";
                return Convert.ToString(v, System.Globalization.CultureInfo.CurrentCulture);
            }
            set => Value = value;
        }
    }

    public partial class TFields
    {
        private readonly List<TField> FList = new List<TField>();
        private readonly TDataSet FDataSet;

        public TFields(TDataSet ADataSet) { FDataSet = ADataSet; }

        public int Count => FList.Count;

        public TField get_Fields(int Index) => FList[Index];

        public TField this[int Index] => FList[Index];

        public void Add(TField AField)
        {
            if (AField.FDataSet == FDataSet) return;
            AField.FDataSet = FDataSet;
            AField.FIndex = FList.Count;
            FList.Add(AField);
        }

        public TField FindField(string AFieldName) =>
            FList.Find(f => string.Equals(f.FieldName, AFieldName, StringComparison.OrdinalIgnoreCase));
    }

    public partial class TDataSet : global::System.ComponentModel.Component
    {
        private readonly List<object[]> FRecords = new List<object[]>();
        private int FCurrent = -1;
        private bool FEof = true;

        public TDataSet() { Fields = new TFields(this); }

        public TFields Fields { get; }
        public int FieldCount => Fields.Count;
        public int RecordCount => FRecords.Count;
        public string Filter { get; set; } = "";
        public bool Filtered { get; set; }
        public bool IsUniDirectional { get; set; }
        public bool Eof => FEof;
        public bool Bof => FCurrent <= 0;

        /// <summary>The current record's number, from 1; 0 when the data set is empty.</summary>
        public int RecNo
        {
            get => FCurrent + 1;
            set
            {
                if (value >= 1 && value <= FRecords.Count)
                {
                    FCurrent = value - 1;
                    FEof = false;
                }
            }
        }

        /// <summary>
        /// A missing field throws InvalidOperationException in this stub, where Delphi raises
        /// EDatabaseError.
        /// </summary>
        public TField FieldByName(string AFieldName) =>
            Fields.FindField(AFieldName) ?? throw new InvalidOperationException("Field '" + AFieldName + "' not found");

        public void First()
        {
            FCurrent = FRecords.Count > 0 ? 0 : -1;
            FEof = FRecords.Count == 0;
        }

        public void Last()
        {
            FCurrent = FRecords.Count - 1;
            FEof = FRecords.Count == 0;
        }

        /// <summary>Moves to the next record; past the last one Eof turns true and the cursor stays.</summary>
        public void Next()
        {
            if (FCurrent < FRecords.Count - 1)
                FCurrent++;
            else
                FEof = true;
        }

        /// <summary>Adds a record with the given values (in field order) and makes it current.</summary>
        public void AppendRecord(params object[] Values)
        {
            object[] rec = new object[global::System.Math.Max(Fields.Count, Values.Length)];
            Array.Copy(Values, rec, Values.Length);
            FRecords.Add(rec);
            FCurrent = FRecords.Count - 1;
            FEof = false;
        }

        internal object GetFieldValue(int AIndex) =>
            FCurrent >= 0 && FCurrent < FRecords.Count && AIndex < FRecords[FCurrent].Length ? FRecords[FCurrent][AIndex] : null;

        internal void SetFieldValue(int AIndex, object AValue)
        {
            if (FCurrent >= 0 && FCurrent < FRecords.Count)
            {
                object[] rec = FRecords[FCurrent];
                if (AIndex >= rec.Length)
                {
                    Array.Resize(ref rec, Fields.Count);
                    FRecords[FCurrent] = rec;
                }
                rec[AIndex] = AValue;
            }
        }
    }
}
