/*
 * Downloads, deletes and uploads files on an HTTP file server with WebClient. The constructor sets
 * the protocol, credentials and remote folder from the customer code, then replaces host and port
 * with the FileServer app setting. Each method builds its URL from the protocol, host:port, folder
 * and file name, and authenticates with those credentials.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Zalvinor.China.iCUBE.Commons
{
    public class IISFile
    {
        private string protocol { get; set; }
        private string serverIP { get; set; }
        private string serverPort { get; set; }
        private string serverUserName { get; set; }
        private string serverPasswod { get; set; }
        private string serverPath { get; set; }
        /// <summary>
        /// Set only after a successful download, to the local path of the downloaded file.
        /// </summary>
        public string GetFilePath { get; set; }

        public IISFile(string CUST_CD, string SERVER_PATH)
        {
            SetIIS_ServerInfo(CUST_CD, SERVER_PATH);
        }

        private void SetIIS_ServerInfo(string CUST_CD, string SERVER_PATH)
        {
            serverPath = SERVER_PATH; //파일이 저장된 폴더명 ex) \\upfile\\pms\\data.exe => pms
            // One customer code gets its own account, and every other code falls to the default
            // account. The host and port chosen here are overwritten below.
            switch (CUST_CD)
            {
                case "N4164":
                    protocol = "http://";
                    serverIP = "203.0.113.10";
                    serverPort = "8880";
                    serverUserName = "fileuser";
                    serverPasswod = "<SERVER_PASSWORD>";
                    break;
                default:
                    protocol = "http://";
                    serverIP = "203.0.113.20";
                    serverPort = "8880";
                    serverUserName = "administrator";
                    serverPasswod = "<SERVER_PASSWORD>";
                    break;
            }
            // The setting must read host:port. A value without a colon leaves fileServer[1]
            // missing, and the constructor throws IndexOutOfRangeException.
            string[] fileServer = (System.Configuration.ConfigurationManager.AppSettings["FileServer"] ?? "127.0.0.1:8089").Split(':'); // address:port from App.config, never the addresses above (stand-in: stubs/files)
            serverIP = fileServer[0];
            serverPort = fileServer[1];
        }

        /// <summary>
        /// IIS 서버에서 파일 다운로드
        /// </summary>
        /// <param name="FILE_NAME">실제파일명</param>
        public void IISFileDownload(string FILE_NAME)
        {
            // Each call creates its own WebClient, so no client state carries over between calls.
            WebClient webClient = new WebClient();
            try
            {
                //경로생성
                string FilePath = Application.StartupPath + @"\IISFIle";
                // Files are saved under StartupPath\IISFIle\serverPath. For example, with
                // serverPath pms, a.xlsx is saved as ...\IISFIle\pms\a.xlsx.
                if (!Directory.Exists(FilePath))
                    Directory.CreateDirectory(FilePath);
                FilePath += @"\" + serverPath;
                if (!Directory.Exists(FilePath))
                    Directory.CreateDirectory(FilePath);
                string DownloadFile = FilePath + "\\" + FILE_NAME;
                //기존 파일 삭제
                if (File.Exists(DownloadFile))
                    File.Delete(DownloadFile);
                //다운로드 URL
                string URI = protocol + serverIP + ":" + serverPort + "/" + serverPath + "/";
                //파일 다운로드 URL
                string downloadURL = URI + FILE_NAME;
                //IIS 계정 인증
                webClient.Credentials = new NetworkCredential(serverUserName, serverPasswod);
                //파일 다운 실행(다운로드URL, 다운로드 Path)
                webClient.DownloadFile(downloadURL, DownloadFile);
                webClient.Dispose();
                GetFilePath = DownloadFile;
            }
            catch (Exception Ex)
            {
                // The client is disposed on both paths before the exception is rethrown.
                webClient.Dispose();
                throw Ex;
            }
        }

        /// <summary>
        /// IIS 서버에 저장된 파일 삭제
        /// </summary>
        /// <param name="FILE_NAME">실제파일명</param>
        public void IISFileDelete(string FILE_NAME)
        {
            // Deletion is an HTTP DELETE sent through UploadValues with an empty form, so the
            // server must accept DELETE for this folder.
            WebClient webClient = new WebClient();
            try
            {
                //삭제 URL
                string URI = protocol + serverIP + ":" + serverPort + "/" + serverPath + "/";
                //file delete URL
                string deleteURL = URI + FILE_NAME;
                //IIS 계정 인증
                webClient.Credentials = new NetworkCredential(serverUserName, serverPasswod);
                //file delete call
                webClient.UploadValues(deleteURL, "DELETE", new NameValueCollection());
                webClient.Dispose();
            }
            catch (Exception Ex)
            {
                webClient.Dispose();
                throw Ex;
            }
        }

        /// <summary>
        /// IIS 서버에 파일 업로드
        /// </summary>
        /// <param name="FILE_PATH">현재PC 파일경로</param>
        /// <param name="EXTENSION">파일확장자</param>
        /// <param name="FILE_NAME">저장할 파일명</param>
        public void IISFileUpload(string FILE_PATH, string EXTENSION, string FILE_NAME)
        {
            // The file is sent with PUT to a URL ending in FILE_NAME exactly as passed.
            // WebClient.UploadFile wraps the file in a multipart/form-data body.
            WebClient webClient = new WebClient();
            try
            {
                //업로드 하려는 실제 파일
                string filename = FILE_PATH;
                //업로드시 저장할 URL
                string URI = protocol + serverIP + ":" + serverPort + "/" + serverPath + "/";
                //파일 업로드 URL
                string uploadURL = URI + FILE_NAME;
                //IIS 계정 인증
                webClient.Credentials = new NetworkCredential(serverUserName, serverPasswod);
                //File Upload 실행
                webClient.UploadFile(uploadURL, "PUT", filename);
                webClient.Dispose();
            }
            catch (Exception Ex)
            {
                webClient.Dispose();
                throw Ex;
            }
        }
    }
}
