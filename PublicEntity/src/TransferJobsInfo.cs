/*
 * Serializable record of one upload job: a numeric key, the affected table name, a record key, a
 * version code, a status code, last modified and last transferred times, and a DataTable. Nothing
 * here sets or compares these values. Callers that decide whether a record needs sending must
 * compare the times or versions themselves.
 */
using System;
using System.Data;

namespace PublicEntity
{
    /// <summary>
    /// 上传任务，与 FZ_TransferJobs 表对应
    /// </summary>
    [Serializable]
    public class TransferJobsInfo
    {
        private long _GID;
        public long GID
        {
            get { return _GID; }
            set { _GID = value; }
        }
        private string _EffectTableName;
        public string EffectTableName
        {
            get { return _EffectTableName; }
            set { _EffectTableName = value; }
        }
        private string _RecordID;
        public string RecordID
        {
            get { return _RecordID; }
            set { _RecordID = value; }
        }
        /// <summary>
        /// An int with no increment logic here; callers must change it.
        /// </summary>
        private int _VersionCode;
        public int VersionCode
        {
            get { return _VersionCode; }
            set { _VersionCode = value; }
        }
        /// <summary>
        /// An int code whose values are not defined in this class.
        /// </summary>
        private int _Status;
        public int Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        /// <summary>
        /// Kept apart from LastTransfer, so a caller can compare the two to see whether the record
        /// changed after its last transfer.
        /// </summary>
        private DateTime _LastModify;
        public DateTime LastModify
        {
            get { return _LastModify; }
            set { _LastModify = value; }
        }
        /// <summary>
        /// Stays at DateTime.MinValue until set, which is earlier than any real LastModify.
        /// </summary>
        private DateTime _LastTransfer;
        public DateTime LastTransfer
        {
            get { return _LastTransfer; }
            set { _LastTransfer = value; }
        }
        /// <summary>
        /// A DataTable that serializes together with the job.
        /// </summary>
        private DataTable _EffectDataTable;
        public DataTable EffectDataTable
        {
            get { return _EffectDataTable; }
            set { _EffectDataTable = value; }
        }
    }
}
