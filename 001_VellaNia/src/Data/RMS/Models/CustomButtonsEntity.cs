/*
 * Maps a CustomButtons row, including the Picture bytes, to and from records, and replaces the
 * base Save with a fixed UPDATE statement. Save runs the statement through the base class's
 * _databaseContext and hands it InsertSqlParameters to bind each placeholder's value. Because the
 * statement is only an UPDATE, Save changes an existing row matched by Id and does not add one.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using VellaNia.DataAccess;

namespace VellaNia.Data.RMS.Models
{
    public class CustomButtonsEntity : EntityBase<CustomButtonsEntity>
    {
        #region Abstract Implementation

        protected override void FillFromRecord(IDataRecord record)
        {
            Id = GetNativeValue<int>(record, "Id");
            Number = GetNativeValue<int>(record, "Number");
            Caption = GetNativeValue<string>(record, "Caption");
            Command = GetNativeValue<string>(record, "Command");
            Description = GetNativeValue<string>(record, "Description");
            // Picture is read as a raw byte array and passed unchanged into the tPicture parameter
            // of the UPDATE.
            Picture = GetNativeValue<byte[]>(record, "Picture");
            Style = GetNativeValue<int>(record, "Style");
        }

        protected override void FillRecord(Dictionary<string, object> record)
        {
            record.Add("Id", Id);
            record.Add("Number", Number);
            record.Add("Caption", Caption);
            record.Add("Command", Command);
            record.Add("Description", Description);
            record.Add("Picture", Picture);
            record.Add("Style", Style);
        }

        /// <summary>
        /// RecordId returns Id boxed; the setter unboxes and accepts only a boxed int.
        /// </summary>
        public override object RecordId
        {
            get
            {
                return Id;
            }
            set
            {
                Id = (int)value;
            }
        }

        public override string IdFieldName
        {
            get
            {
                return "Id";
            }
        }

        #endregion

        public int Id { get; set; }

        public int Number { get; set; }

        public string Caption { get; set; }

        public string Command { get; set; }

        public string Description { get; set; }

        public byte[] Picture { get; set; }

        public int Style { get; set; }

        /// <summary>
        /// If no row has this Id, the UPDATE matches nothing. The WHERE clause takes tId from
        /// RecordId, which returns Id.
        /// </summary>
        public override void Save()
        {
            //Special case, ID is hardcoded for each button.
            _databaseContext.Execute<CustomButtonsEntity>(
                "UPDATE [CustomButtons] " +
                "SET [Number] = {tNumber}, [Caption] = {tCaption}, [Command] = {tCommand}, [Description] = {tDescription}, [Picture] = {tPicture}, [Style] = {tStyle} " +
                "WHERE [Id] = {tId}", InsertSqlParameters);
        }

        /// <summary>
        /// Each parameter name here matches a {t...} placeholder in Save's statement, so both sides
        /// must be renamed together.
        /// </summary>
        private void InsertSqlParameters(SqlConnection sqlConnection)
        {
            sqlConnection.SQLCommandAddParameter("tNumber", Number);
            sqlConnection.SQLCommandAddParameter("tCaption", Caption);
            sqlConnection.SQLCommandAddParameter("tCommand", Command);
            sqlConnection.SQLCommandAddParameter("tDescription", Description);
            sqlConnection.SQLCommandAddParameter("tPicture", Picture);
            sqlConnection.SQLCommandAddParameter("tStyle", Style);
            sqlConnection.SQLCommandAddParameter("tId", RecordId);
        }
    }
}
