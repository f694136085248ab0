using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace ReportUtility
{
    /// <summary>
    /// FTP client for the devices. Nothing connects in the constructor; every call opens its own
    /// short session. Errors are never thrown: lists come back empty, existFile false, and a failed
    /// download leaves no local file.
    /// </summary>
    public class Ftp
    {
        // Per-step timeout (connect, reply, each read or write), so big files still transfer.
        private const int TIMEOUT = 3000;
        private static readonly string[] MESI = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };

        private string host;
        private string user;
        private string password;

        public Ftp(string hostUrl, string user, string password)
        {
            host = hostUrl.TrimEnd('/');
            this.user = user;
            this.password = password;
        }

        /// <summary>
        /// "dev/", "data/transfer/x", "/data/archive/..." and "//data/archive/x//name" all mean a path
        /// from the device root: slashes are collapsed and "%2F" makes the path absolute.
        /// </summary>
        private FtpWebRequest Richiesta(string path, string method)
        {
            string p = string.Join("/", path.Split(new char[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries));
            if (p != "" && path.EndsWith("/"))
                p += "/";
            FtpWebRequest req = (FtpWebRequest)WebRequest.Create(host + "/%2F" + p);
            req.Method = method;
            req.Credentials = new NetworkCredential(user, password);
            req.Timeout = TIMEOUT;
            req.ReadWriteTimeout = TIMEOUT;
            req.UseBinary = true;
            req.UsePassive = true;
            req.KeepAlive = false;
            return req;
        }

        private ArrayList Elenco(string dir, string method)
        {
            ArrayList righe = new ArrayList();
            try
            {
                using (WebResponse resp = Richiesta(dir, method).GetResponse())
                using (StreamReader sr = new StreamReader(resp.GetResponseStream()))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        line = line.TrimEnd('\r', '\n');
                        if (line != "")
                            righe.Add(line);
                    }
                }
            }
            catch (Exception)
            {
                righe.Clear();
            }
            return righe;
        }

        /// <summary>NLST: bare entry names, without path, "." or "..".</summary>
        public ArrayList directoryListSimple(string dir)
        {
            ArrayList nomi = new ArrayList();
            foreach (string line in Elenco(dir, WebRequestMethods.Ftp.ListDirectory))
            {
                string nome = line.Substring(line.LastIndexOf('/') + 1);
                if (nome != "" && nome != "." && nome != "..")
                    nomi.Add(nome);
            }
            return nomi;
        }

        /// <summary>
        /// LIST lines in the form the callers split: "perm links size month day time name". Owner
        /// and group of a Unix line (9 fields) are dropped; lines without a date ("total 8") too.
        /// </summary>
        public ArrayList directoryListDetailed(string dir)
        {
            ArrayList righe = new ArrayList();
            foreach (string line in Elenco(dir, WebRequestMethods.Ftp.ListDirectoryDetails))
            {
                // Token starts; the month is the first token after the links that names a month.
                ArrayList pos = new ArrayList();
                for (int i = 0; i < line.Length; i++)
                    if (line[i] != ' ' && (i == 0 || line[i - 1] == ' '))
                        pos.Add(i);
                string[] t = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                int m = 3;
                while (m < t.Length - 3 && Array.IndexOf(MESI, t[m]) < 0)
                    m++;
                if (m >= t.Length - 3)
                    continue;
                string nome = line.Substring((int)pos[m + 3]);
                if (nome != "." && nome != "..")
                    righe.Add(t[0] + " " + t[1] + " " + t[m - 1] + " " + t[m] + " " + t[m + 1] + " " + t[m + 2] + " " + nome);
            }
            return righe;
        }

        /// <summary>
        /// RETR into localPath, overwriting it. Runs off the UI thread; on failure no local file is
        /// left, so the later read reports a read error.
        /// </summary>
        public async Task download(string remotePath, string localPath)
        {
            bool ok = await Task.Run(() =>
            {
                try
                {
                    using (WebResponse resp = Richiesta(remotePath, WebRequestMethods.Ftp.DownloadFile).GetResponse())
                    using (Stream rs = resp.GetResponseStream())
                    using (FileStream fs = new FileStream(localPath, FileMode.Create))
                    {
                        rs.CopyTo(fs);
                    }
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            });
            if (!ok)
            {
                try { File.Delete(localPath); } catch (Exception) { }
            }
        }

        /// <summary>STOR, finished when it returns (callers poll existFile right after).</summary>
        public void upload(string remotePath, string localPath)
        {
            try
            {
                FtpWebRequest req = Richiesta(remotePath, WebRequestMethods.Ftp.UploadFile);
                using (FileStream fs = File.OpenRead(localPath))
                using (Stream rs = req.GetRequestStream())
                {
                    fs.CopyTo(rs);
                }
                req.GetResponse().Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>DELE; a missing file is not an error.</summary>
        public void delete(string remotePath)
        {
            try
            {
                Richiesta(remotePath, WebRequestMethods.Ftp.DeleteFile).GetResponse().Close();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>True when the parent folder's NLST holds the name (any server answers that).</summary>
        public bool existFile(string remotePath)
        {
            string p = remotePath.Replace('\\', '/').TrimEnd('/');
            int i = p.LastIndexOf('/');
            return directoryListSimple(i >= 0 ? p.Substring(0, i + 1) : "/").Contains(p.Substring(i + 1));
        }
    }
}
