/*
 * Tests IISFile against a file server at the host and port in the FileServer app setting. The
 * class fixture runs once before the tests. It probes the address with a TCP connect and, if
 * nothing answers, walks up from the test binaries to the folder holding the start script. It runs
 * that script with the port passed in FILES_PORT and requires exit code 0. The tests upload temp
 * files under random names and then check download and delete through separate calls.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;
using Zalvinor.China.iCUBE.Commons;

namespace Selneza.Tests.Files
{
    /// <summary>Starts the stand-in file server (stubs/files/start.sh) when nothing answers at the FileServer setting.</summary>
    public class FileServerFixture
    {
        public FileServerFixture()
        {
            // The setting must read host:port. A missing colon or a non-numeric port throws here,
            // and every test in the class fails.
            string[] server = ConfigurationManager.AppSettings["FileServer"].Split(':');
            if (Answers(server[0], int.Parse(server[1])))
                return;
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Climbs one parent folder at a time; TrimEnd drops a trailing separator so
            // GetDirectoryName yields the parent and not the same folder.
            while (!File.Exists(Path.Combine(dir, "stubs", "files", "start.sh")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            var psi = new ProcessStartInfo("bash", "stubs/files/start.sh") { WorkingDirectory = dir, UseShellExecute = false };
            psi.EnvironmentVariables["FILES_PORT"] = server[1];
            using (Process p = Process.Start(psi))
            {
                // Blocks until the script ends, so whatever it starts must already be running when
                // it returns with 0.
                p.WaitForExit();
                Assert.Equal(0, p.ExitCode);
            }
        }

        private static bool Answers(string host, int port)
        {
            try
            {
                // A completed connect means something is listening; the client is disposed at
                // once, since only reachability matters.
                using (var c = new TcpClient(host, port))
                    return true;
            }
            catch (SocketException)
            {
                return false;
            }
        }
    }

    /// <summary>
    /// xUnit builds one FileServerFixture for this class before its first test and shares it.
    /// </summary>
    public class IISFileTests : IClassFixture<FileServerFixture>
    {
        private static string LocalFile(byte[] bytes)
        {
            string path = Path.GetTempFileName();
            File.WriteAllBytes(path, bytes);
            return path;
        }

        [Fact]
        public void UploadedFileDownloadsWithTheSameBytesIntoTheProgramFolder()
        {
            // Random content and a random name keep runs from finding each other's files on the
            // server.
            byte[] bytes = Guid.NewGuid().ToByteArray();
            string name = Guid.NewGuid() + ".bin";
            string local = LocalFile(bytes);

            new IISFile("1000", "erptest").IISFileUpload(local, ".bin", name);
            // A fresh instance downloads, so the result cannot come from state kept by the
            // uploading instance.
            var download = new IISFile("1000", "erptest");
            download.IISFileDownload(name);

            string landed = Path.Combine(Application.StartupPath, "IISFIle", "erptest", name);
            // The download lands in the program folder under IISFIle and the folder name given to
            // the constructor, with the server-side name.
            Assert.Equal(bytes, File.ReadAllBytes(landed));
            Assert.Equal(bytes, File.ReadAllBytes(download.GetFilePath));
            File.Delete(local);
            File.Delete(landed);
        }

        [Fact]
        public void DeletedFileIsGoneFromTheServer()
        {
            string name = Guid.NewGuid() + ".txt";
            string local = LocalFile(new byte[] { 1, 2, 3 });
            var file = new IISFile("N4164", "erptest");
            file.IISFileUpload(local, ".txt", name);

            file.IISFileDelete(name);

            // After the delete, the download must fail with an HTTP 404 response, proving the
            // server no longer has the file.
            var ex = Assert.Throws<WebException>(() => file.IISFileDownload(name));
            Assert.Equal(HttpStatusCode.NotFound, ((HttpWebResponse)ex.Response).StatusCode);
            File.Delete(local);
        }
    }
}
