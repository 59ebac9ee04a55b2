/*
 * Plugin contract: detect encrypted files, decrypt to a given path, and report copy deletion.
 */
namespace Zalvinor.China.iCUBE.Commons.Excel
{
    public interface IExcelDRMConverter
    {
        bool IsFileDelete
        {
            get;
        }
        void DecryptionFile(string srcfullPath, string destfullPath);
        bool IsEncrypt(string srcfullPath);
    }
}
