/*
 * Bulk-inserts a DataTable into SQL Server using connection values read from DatabaseInfo.xml in
 * the application folder. CheckBulkInsert rereads that file into the static properties on every
 * call. SaveBulkInsert calls it first, then builds a connection string from those properties, maps
 * columns by position and copies all rows inside one transaction. The properties are static, so
 * every caller shares the values from the last file read.
 */
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;

namespace Zalvinor.China.iCUBE.Commons
{
    /// <summary>
    /// DB에 직접 Insert 하는 유틸리티 클래스
    /// </summary>
    public class DBDirectInsert
    {
        /// <summary>
        /// DB 정보가 기록된 파일 위치
        /// </summary>
        private static string xmlFilePath = Application.StartupPath + "\\DatabaseInfo.xml";

        private static FileInfo fileInfo;

        /// <summary>
        /// DB IP
        /// </summary>
        private static string DatabaseIP { get; set; }
        /// <summary>
        /// DB Port
        /// </summary>
        private static string DatabasePort { get; set; }
        /// <summary>
        /// DB 명
        /// </summary>
        private static string DatabaseCatalog { get; set; }
        /// <summary>
        /// DB ID
        /// </summary>
        private static string DatabaseID { get; set; }
        /// <summary>
        /// DB 비밀번호
        /// </summary>
        private static string DatabasePasswod { get; set; }
        
        /// <summary>
        /// DB에 직접 Insert 할 수 있는지 확인
        /// </summary>
        /// <returns></returns>
        public static bool CheckBulkInsert()
        {
            // A new FileInfo on each call makes the existence test reflect the file as it is now.
            fileInfo = new FileInfo(xmlFilePath);

            if (!fileInfo.Exists)
                return false;

            // SetDatabaseInfo is not guarded here. Malformed XML, or a missing IP, PORT, CATALOG,
            // ID or PASSWORD column, throws to the caller instead of returning false.
            SetDatabaseInfo();

            // C.GetString trims each value, so an element holding only spaces counts as missing.
            if (string.IsNullOrEmpty(DatabaseIP) ||
                string.IsNullOrEmpty(DatabasePort) ||
                string.IsNullOrEmpty(DatabaseCatalog) ||
                string.IsNullOrEmpty(DatabaseID) ||
                string.IsNullOrEmpty(DatabasePasswod))
                return false;

            return true;
        }


        private static void SetDatabaseInfo()
        {
            DataSet ds = new DataSet();

            ds.ReadXml(xmlFilePath, XmlReadMode.InferSchema);

            // Only the first row of the first inferred table is read, and any further rows are
            // ignored.
            DatabaseIP = C.GetString(ds.Tables[0].Rows[0]["IP"]);
            DatabasePort = C.GetString(ds.Tables[0].Rows[0]["PORT"]);
            DatabaseCatalog = C.GetString(ds.Tables[0].Rows[0]["CATALOG"]);
            DatabaseID = C.GetString(ds.Tables[0].Rows[0]["ID"]);
            DatabasePasswod = C.GetString(ds.Tables[0].Rows[0]["PASSWORD"]);
        }


        /// <summary>
        /// DB에 직접 Insert
        /// </summary>
        /// <param name="TableName">테이블명</param>
        /// <param name="SaveDataTable">테이블</param>
        /// <param name="DataTableColumns">테이블 컬럼명</param>
        /// <param name="DatabaseTableColumns">DB 테이블 컬럼명</param>
        /// <returns></returns>
        public static bool SaveBulkInsert(string TableName, DataTable SaveDataTable, string[] DataTableColumns, string[] DatabaseTableColumns)
        {
            if (!CheckBulkInsert())
                return false;

            bool save = true;

            // DataTableColumns[i] maps to DatabaseTableColumns[i], so unequal lengths are rejected
            // before any connection is opened.
            if (DataTableColumns.Length != DatabaseTableColumns.Length)
                return false;

            // IP and port are joined with a comma, which is the SqlClient form for a host plus a
            // port.
            string connection = "Data Source=" + DatabaseIP + "," + DatabasePort + ";Initial Catalog=" + DatabaseCatalog + ";Persist Security Info=True;User ID=" + DatabaseID + ";Password=" + DatabasePasswod + ";";

            using (var sourceConnection = new SqlConnection(connection))
            {
                sourceConnection.Open();

                using (var objTrans = sourceConnection.BeginTransaction())
                {
                    // Passing the open transaction makes every 50,000-row batch part of it. For
                    // example, 120,000 rows go as 50,000, 50,000 and 20,000, and a failure in the
                    // last batch undoes all three. FireTriggers lets insert triggers on the target
                    // table run.
                    using (SqlBulkCopy bulkCopy = new SqlBulkCopy(
                        sourceConnection,
                        SqlBulkCopyOptions.FireTriggers,
                        objTrans))
                    {
                        bulkCopy.DestinationTableName = TableName;//넣으려는 DB 테이블명 정의
                        bulkCopy.BulkCopyTimeout = 0;//실행 타임아웃 0이면 제한 없음
                        bulkCopy.BatchSize = 50000;//5만건씩 잘라서 처리

                        for (int ii = 0; ii < DataTableColumns.Length; ii++)
                        {
                            // Source columns left out of this mapping are not copied.
                            bulkCopy.ColumnMappings.Add(DataTableColumns[ii], DatabaseTableColumns[ii]);
                        }

                        try
                        {
                            //여기서 정의한 테이블명으로 BULK로 INSERT
                            bulkCopy.WriteToServer(SaveDataTable);
                            objTrans.Commit();
                        }
                        catch (System.Exception ex)
                        {
                            // The exception is rethrown after the rollback, so a failed copy
                            // reaches the caller as an exception. A false return comes only from
                            // the checks made before the copy.
                            objTrans.Rollback();
                            save = false;
                            throw ex;
                        }

                        bulkCopy.Close();
                    }
                }

                sourceConnection.Close();
                sourceConnection.Dispose();
            }

            return save;
        }
    }
}
