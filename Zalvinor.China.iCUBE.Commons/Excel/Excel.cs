/*
 * Loads an Excel file into a DataTable, first decrypting it when an optional DRM converter plugin
 * reports it as encrypted. The plugin is configured in CommonFunction.xml in the startup folder
 * and loaded by reflection. An encrypted file is decrypted to a same-named copy in the xlstemp
 * folder, and the loader reads that copy. The copy is deleted afterwards when the converter's
 * IsFileDelete is true. The shorter StartLoadExcel overloads funnel into the four-argument one,
 * defaulting to header row 0 and data row 2, while LoadExcel hands multi-sheet work to
 * ExcelDataLoaderForMultiSheet.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;

namespace Zalvinor.China.iCUBE.Commons.Excel
{
    /// <summary>
    /// Excel에서 데이터테이블 반환에 대한 작업
    /// </summary>
    public class Excel
    {
        /// <summary>
        /// Resolves the temp folder once per process, under the application's startup directory;
        /// the folder itself is only created later by GetDestPath.
        /// </summary>
        static Excel()
        {
            _tempPath = Path.Combine(System.Windows.Forms.Application.StartupPath, "xlstemp");
        }
        /// <summary>
        /// Static, so every Excel instance shares the same temp folder.
        /// </summary>
        private static string _tempPath;

        /// <summary>
        /// DRM Converter 객체
        /// </summary>
        private IExcelDRMConverter _converter = null;

        /// <summary>
        /// 기본 생성자
        /// </summary>
        public Excel()
        {
        }

        /// <summary>
        /// Keeps only the file name, so sources in different folders collide: C:\a\x.xlsx and
        /// D:\b\x.xlsx both map to &lt;startup&gt;\xlstemp\x.xlsx.
        /// </summary>
        public static string GetDestPath(string orgFileName)
        {
            string fileName = Path.GetFileName(orgFileName);
            DirectoryInfo di = new DirectoryInfo(_tempPath);
            if( !di.Exists )
            {
                di.Create();
            }
            return Path.Combine(_tempPath, fileName);
        }
        #region DRM 부분
        /// <summary>
        /// Returns null when the config file is missing, use is not "true", the plugin file is
        /// missing, or no type implements IExcelDRMConverter; the config is re-read on every call.
        /// </summary>
        public static IExcelDRMConverter LoadDRMConverter()
        {
            string configPath = Path.Combine(System.Windows.Forms.Application.StartupPath, "CommonFunction.xml");
            if (File.Exists(configPath))
            {
                XDocument xDoc;
                XmlReaderSettings settings = new XmlReaderSettings();
                // With DTDs prohibited and no resolver, a config containing a DTD makes XmlReader
                // throw XmlException.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (XmlReader reader = XmlReader.Create(configPath, settings))
                {
                    xDoc = XDocument.Load(reader);
                }
                // The root element must be named exactly as written here, with a DRM child
                // carrying both use and path attributes.
                XElement elementDRM = xDoc.Element("CommonFuction").Element("DRM");
                XAttribute xAttUse = elementDRM.Attribute("use");
                XAttribute xAttPath = elementDRM.Attribute("path");
                // Lower-casing first makes "True" and "TRUE" enable the plugin as well.
                if (xAttUse.Value.ToLower() == "true")
                {
                    string relPath = xAttPath.Value;
                    // Relative paths resolve against the startup folder; Path.Combine returns
                    // relPath unchanged when it is rooted.
                    string converterpath =  Path.Combine(System.Windows.Forms.Application.StartupPath, relPath);
                    if (File.Exists(converterpath))
                    {
                        Assembly assembly = Assembly.LoadFile(converterpath);
                        foreach (Type tp in assembly.GetTypes())
                        {
                            // Matches interfaces by full-name string rather than type identity, so
                            // an IExcelDRMConverter from another loaded copy of this assembly also
                            // matches.
                            if (tp.FindInterfaces(delegate(Type typeObj, Object criteriaObj)
                            {
                                return typeObj.ToString() == criteriaObj.ToString();
                            }, typeof(IExcelDRMConverter).FullName).Length > 0)
                            {
                                // The first matching type in GetTypes order wins, and it needs a
                                // public parameterless constructor, or Activator throws.
                                object converter = Activator.CreateInstance(tp, new object[0]);
                                return (IExcelDRMConverter)converter;
                            }
                        }
                        return null;
                    }
                    else
                        return null;
                }
                else
                    return null;
            }
            else
                return null;
        }
        #endregion

        /// <summary>
        /// Excel을 로딩 후 DataSource를 얻는다
        /// </summary>
        public ExcelLoadResult LoadExcel(ExcelLoadParameter parameter)
        {
            return new ExcelDataLoaderForMultiSheet().Load(parameter);
        }

        /// <summary>
        /// Excel을 로딩 후 DataSource를 얻는다
        /// </summary>
        public DataTable StartLoadExcel(string FileName, string SheetName)
        {
            return StartLoadExcel(FileName, 0, 2, SheetName);
        }

        /// <summary>
        /// Excel을 로딩 후 DataSource를 얻는다
        /// </summary>
        /// <param name="FileName">엑셀파일 이름</param>
        /// <param name="headerRowIndex">Header Index(Start With 0)</param>
        /// <param name="startDataRowIndex">Data 시작 Index(Start With 0)</param>
        public DataTable StartLoadExcel(string FileName, int headerRowIndex, int startDataRowIndex)
        {
            return this.StartLoadExcel(FileName, headerRowIndex, startDataRowIndex, string.Empty);
        }

        /// <summary>
        /// Excel을 로딩 후 DataSource를 얻는다
        /// </summary>
        public DataTable StartLoadExcel(string FileName)
        {
            return StartLoadExcel(FileName, 0, 2, string.Empty);
        }       

        /// <summary>
        /// Reloads the converter on each call and keeps it in _converter for the cleanup in
        /// finally.
        /// </summary>
        public DataTable StartLoadExcel(string FileName, int headerRowIndex, int startDataRowIndex, string SheetName)
        {
            DataTable dt = null;

            string destPath = FileName;
            bool encrypt = false;
            this._converter = LoadDRMConverter();
            // Unencrypted files, or calls with no converter, are read in place with destPath equal
            // to FileName.
            if( this._converter != null && this._converter.IsEncrypt(FileName) )
            {
                encrypt = true;
                destPath = GetDestPath(FileName);
                this._converter.DecryptionFile(FileName, destPath);
            }

            ExcelDataLoader loader = null;

            try
            {
                loader = new ExcelDataLoader(destPath, headerRowIndex, startDataRowIndex);

                // A null or empty SheetName selects the loader's parameterless overload.
                dt = !string.IsNullOrEmpty(SheetName)
                        ? loader.GetTableFromSheet(SheetName)
                        : loader.GetTableFromSheet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // The loader is disposed before the temp copy is deleted.
                if (loader != null)
                {
                    loader.Dispose();
                    loader = null;
                }

                // The encrypt flag limits deletion to the decrypted copy, so the caller's original
                // file is never removed here.
                if (this._converter != null && this._converter.IsFileDelete && encrypt )
                    TempFileDelete(destPath);
            }

            return dt;
        }


        /// <summary>
        /// A missing file is a no-op, while I/O errors from File.Delete propagate to the caller.
        /// </summary>
        public static void TempFileDelete(string tempFile)
        {
            try
            {
                if (File.Exists(tempFile))
                {
                    File.Delete(tempFile);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
