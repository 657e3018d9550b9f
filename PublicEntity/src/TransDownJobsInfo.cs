/*
 * Serializable record of one download job: a numeric key, the owning account, the affected table
 * name, an action string, a record key, a data string and a DataTable. The class only carries the
 * values. DataTable serializes through BinaryFormatter, so the whole job can cross the wire in one
 * piece.
 */
using System;
using System.Data;

namespace PublicEntity
{
    /// <summary>
    /// 下载任务，与 FZ_TransDownJobs 表对应
    /// </summary>
    [Serializable]
    public class TransDownJobsInfo
    {
        /// <summary>
        /// A long here, while SoftAccountInfo.GID is a string.
        /// </summary>
        private long _GID;
        public long GID
        {
            get { return _GID; }
            set { _GID = value; }
        }
        private long _AccountID;
        public long AccountID
        {
            get { return _AccountID; }
            set { _AccountID = value; }
        }
        private string _EffectTableName;
        public string EffectTableName
        {
            get { return _EffectTableName; }
            set { _EffectTableName = value; }
        }
        /// <summary>
        /// A free string; its allowed values are not defined in this class.
        /// </summary>
        private string _EffectAction;
        public string EffectAction
        {
            get { return _EffectAction; }
            set { _EffectAction = value; }
        }
        /// <summary>
        /// A string, so non-numeric keys fit as well.
        /// </summary>
        private string _RecordID;
        public string RecordID
        {
            get { return _RecordID; }
            set { _RecordID = value; }
        }
        /// <summary>
        /// Held next to EffectDataTable; nothing here keeps the two consistent.
        /// </summary>
        private string _DataString;
        public string DataString
        {
            get { return _DataString; }
            set { _DataString = value; }
        }
        /// <summary>
        /// May hold many rows; the whole table is copied into any serialized form.
        /// </summary>
        private DataTable _EffectDataTable;
        public DataTable EffectDataTable
        {
            get { return _EffectDataTable; }
            set { _EffectDataTable = value; }
        }
    }
}
