/*
 * Builds a DataSet that holds one table, APPIVoidingPostParam, with ten columns. DocID, SeqNum and
 * ProcessTaskNum are integers that default to 0, and the other seven are strings that default to
 * an empty string. The constructor adds the table but no row.
 */
namespace Erp.Proc
{
    using System;
    using System.Data;

    /// <summary>
    /// The parameters of the AP payment instrument voiding post: one APPIVoidingPostParam row.
    /// </summary>
    public class APPIVoidingPostDataSet : DataSet
    {
        public APPIVoidingPostDataSet()
        {
            this.DataSetName = "APPIVoidingPostDataSet";
            this.Tables.Add(new APPIVoidingPostParamDataTable());
        }

        public APPIVoidingPostParamDataTable APPIVoidingPostParam
        {
            // The table is found by the name given in its base constructor call, so if the two
            // names differ this returns null.
            get { return (APPIVoidingPostParamDataTable)this.Tables["APPIVoidingPostParam"]; }
        }

        public class APPIVoidingPostParamDataTable : DataTable
        {
            public APPIVoidingPostParamDataTable() : base("APPIVoidingPostParam")
            {
                // A row made by NewRow takes each of these defaults, so it starts with "" and 0
                // rather than DBNull.
                AddColumn("GroupID", typeof(string), "");
                AddColumn("ActType", typeof(string), "");
                AddColumn("NewPIStatus", typeof(string), "");
                AddColumn("NewPIType", typeof(string), "");
                AddColumn("DocID", typeof(int), 0);
                AddColumn("SeqNum", typeof(int), 0);
                AddColumn("ProcessCompany", typeof(string), "");
                AddColumn("ProcessSystemCode", typeof(string), "");
                AddColumn("ProcessID", typeof(string), "");
                AddColumn("ProcessTaskNum", typeof(int), 0);
            }

            public int Count
            {
                get { return this.Rows.Count; }
            }

            private void AddColumn(string name, Type type, object defaultValue)
            {
                this.Columns.Add(name, type).DefaultValue = defaultValue;
            }
        }
    }
}
