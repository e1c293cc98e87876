/*
 * Maps a configuration row, scoped by store code and register number, to properties and back. The
 * stored Type text becomes a VellaNiaConfigurationType on read and goes back to text on write
 * through the extension pair, so the stored text must be one that StringToEnumValue recognises.
 */
using System;
using System.Collections.Generic;
using VellaNia.Data.Enums;
using VellaNia.DataAccess;
using static VellaNia.Data.RMS.Database.Sql_VellaNiaConfiguration;

namespace VellaNia.Data.RMS.Models
{
    public class VellaNiaConfigurationEntity : EntityBase<VellaNiaConfigurationEntity>
    {
        protected override void FillFromRecord(System.Data.IDataRecord record)
        {
            Id = (int)record["Id"];
            Label = (string)record["Label"];
            Type = VellaNiaConfigurationTypeExtension.StringToEnumValue((string)record["Type"]);
            Value = (string)record["Value"];
            StoreCode = (string)record["StoreCode"];
            RegisterNumber = (short)record["RegisterNumber"];
        }

        protected override void FillRecord(Dictionary<string, object> record)
        {
            record[Id_column] = Id;
            record[Label_column] = Label;
            record[Type_column] = Type.EnumValueToString();
            record[Value_column] = Value;
            record[StoreCode_column] = StoreCode;
            record[RegisterNumber_column] = RegisterNumber;
        }

        public override object RecordId { get; set; }
        public override string IdFieldName { get { return Id_column; } }

        public int Id { get; set; }
        public string Label { get; set; }
        public VellaNiaConfigurationType Type { get; set; }
        /// <summary>
        /// Value is dynamic: it is read as a string, but any object assigned to it is put into the
        /// record as it is.
        /// </summary>
        public dynamic Value { get; set; }
        public string StoreCode { get; set; }
        public short RegisterNumber { get; set; }
    }
}
