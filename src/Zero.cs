/*
 * Builds the list of ZERO archive files for the selected target, either from the local archive
 * folders or over FTP from the device, and works out the time span they cover. OttieniElencoZero
 * fills Static.listFilesZero and sets Static.dtFirst and Static.dtLast. OttieniElencoDaCaricare
 * then picks the files whose timestamps fall between Static.dtStart and Static.dtEnd, downloading
 * remote ones into the temporary folder, and fills Static.listFilesToLoad with local paths. In the
 * FTP case the folder chosen while listing is kept in pathZero and reused for downloads, so
 * listing must come first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ReportUtility {
    public class Zero {

        private string First = "";
        private string Last = "";
        private string SLast = "";
        private Ftp ftpClient;
        /// <summary>
        /// Overwritten by leggiCartellaDataArchiveZero with the folder actually listed;
        /// AddFileToLoad builds remote paths from it.
        /// </summary>
        private string pathZero = "data/archive/ZERO/"; // cartella elencata sul ripetitore, da cui scaricare

        public void OttieniElencoZero(int where, bool DefaultPath) {

            Console.WriteLine("I================ OttieniElencoZero ==================== " + DateTime.Now.ToString());

            switch (where) {
                case Static.ZERO_ON_PC:
                    leggiCartellaPcArchiveZero(); // PC
                    break;
                case Static.ZERO_ON_TG:
                    leggiCartellaDataArchiveZero(DefaultPath); // RIPETITORE
                    break;
            }
            estraiPrimoUltimo();
            Console.WriteLine("F================ OttieniElencoZero ==================== " + DateTime.Now.ToString());
        }

        #region Acquisizione zeri dalla cartella /data/archive su ripetitore 

		private void leggiCartellaDataArchiveZero(bool DefaultPath) {

			var ripetitore = Static.targetOnLineSelected.nodoRete.nr_ip;
			var user = Static.targetOnLineSelected.user;
			var pass = Static.targetOnLineSelected.pasw;
			var dataPath = "data/archive/ZERO/";

			// When no alias is set, the alias falls back to the nickname and IP joined by a dash.
			if (Static.targetOnLineSelected.nodoRete.nr_alias == "")
				Static.online_iFileAlia = Static.targetOnLineSelected.nodoRete.nr_nickName + "-" + Static.targetOnLineSelected.nodoRete.nr_ip;
			else
				Static.online_iFileAlia = Static.targetOnLineSelected.nodoRete.nr_alias;

			ftpClient = new Ftp("ftp://" + ripetitore, user, pass);

            // The SD card counts as mounted when the dev/ listing names a "disk" entry. The card
            // folder is used only when it is mounted and DefaultPath is true; otherwise the data
            // folder is used.
            Static.SDMounted = ftpClient.directoryListSimple("dev/").Contains("disk"); // per ripetitore: un altro senza SD non eredita la scheda

            if (Static.SDMounted) {
                if (DefaultPath)
                    dataPath = "sdcard1/archive/ZERO/";
                else
                    dataPath = "data/archive/ZERO/";
            } else
                dataPath = "data/archive/ZERO/";

            pathZero = dataPath;
            var ArrayName = ftpClient.directoryListSimple("/" + dataPath); // directoryListSimple ritorna solo i nomi dei file
            var ArrayDetail = ftpClient.directoryListDetailed("/" + dataPath);
            string[] subs;
            string actualName = "";
            string actualDetail = "";

            Static.listFilesZero.Clear();
            for (var i = 0; i < ArrayName.Count; i++) {

                actualName = ((string[])ArrayName.ToArray(typeof(string)))[i];

                var ii = -1;
                // Finds the detailed line for this name by comparing it with the text from the
                // first occurrence of the seventh whitespace-separated field onward. A matched
                // line is removed, so later searches scan fewer lines.
                foreach (string item in ArrayDetail) {
                    subs = item.Split(" ".ToArray<char>(), StringSplitOptions.RemoveEmptyEntries);
                    if (subs.Length > 6) {
                        if (actualName.CompareTo(item.Substring(item.IndexOf(subs[6]))) == 0)
                            ii = ArrayDetail.IndexOf(item);
                    }
                    if (ii > -1) {
                        actualDetail = item;
                        ArrayDetail.RemoveAt(ii);
                        break;
                    }
                }
                // A detailed line starting with "d" marks a directory, which is skipped; only
                // names that Static.isFileLog accepts for ZERO are kept.
                if (!actualDetail.StartsWith("d")) {
                    if (Static.isFileLog("ZERO", actualName)) {
                        Static.listFilesZero.Add(actualName);
                    }
                }
            }
            Static.listFilesZero.Sort();
        }
        #endregion

        #region Acquisizione zeri dalla cartella del PC 

        private void leggiCartellaPcArchiveZero() {
			var name = Static.targetArchiveSelected;
			var directory = Static.opt_bck_DatalogPath + "\\" + name + "\\ZERO";
			string[] subs;
			Static.online_iFileAlia = name;
			Static.listFilesZero.Clear();

			if (Directory.Exists(directory)) {
				List<string> subDirectoryList = Directory.GetDirectories(directory).ToList();
				subDirectoryList.Sort();

				// Files are gathered from every subfolder of the target's ZERO folder. Only the
				// file name after the last slash is kept, and the list is then sorted by name.
				foreach (var subdirectory in subDirectoryList) {
					List<string> fileList = Directory.GetFiles(subdirectory).ToList();
					foreach (var d in fileList) {
						subs = d.Split('\\', '/');
						Static.listFilesZero.Add(subs[subs.Length - 1]);
					}
				}
				Static.listFilesZero.Sort();
				estraiPrimoUltimo();
			}
		}
        #endregion

        #region Funzioni di utilità
        /// <summary>
        /// Takes the timestamp from each name by dropping the 5-character prefix and the last 4
        /// characters. E.g. a 29-character name yields characters 5 to 24, the same 20 that
        /// OttieniElencoDaCaricare parses. With an empty list nothing changes.
        /// </summary>
        private void estraiPrimoUltimo() {
            var length = 5;
            
            if(Static.listFilesZero.Count > 0) {
				First = Static.listFilesZero.First();
				Last = Static.listFilesZero.Last();
				if (Static.listFilesZero.Count > 1) {
					SLast = Static.listFilesZero[Static.listFilesZero.Count - 2];
				} else
					SLast = Static.listFilesZero[Static.listFilesZero.Count - 1];

				First = First.Substring(length, First.Length - length - 4);
				Last = Last.Substring(length, Last.Length - length - 4);
				SLast = SLast.Substring(length, SLast.Length - length - 4);

				Static.dtFirst = new DateTime();
				DateTime.TryParseExact(First, Static.format, CultureInfo.InvariantCulture, DateTimeStyles.None, out Static.dtFirst);
				var dtSlast = new DateTime();
				DateTime.TryParseExact(SLast, Static.format, CultureInfo.InvariantCulture, DateTimeStyles.None, out dtSlast);
				Static.dtLast = new DateTime();
				DateTime.TryParseExact(Last, Static.format, CultureInfo.InvariantCulture, DateTimeStyles.None, out Static.dtLast);
				// The end is pushed forward by the gap between the last two files, e.g. 10:00 and
				// 10:15 give 10:30. With one file the gap is zero, so the check below adds one
				// minute.
				Static.dtLast = Static.dtLast + (Static.dtLast - dtSlast);

				if (Static.dtLast == Static.dtFirst)   // se è il primo file rende il tempo di chiusura un minuto più avanti forzando la visualizzazione dell'end of file
					Static.dtLast = Static.dtLast.AddMinutes(1);
			}
        }
        #endregion

        public async Task OttieniElencoDaCaricare(int where) {

			Static.setOperationTextModern(Static.getString("msgsplash.elabzero"));

			Console.WriteLine("I================ OttieniElencoDaCaricare ============== " + DateTime.Now.ToString());
            string prevFile = "";
            DateTime tempoMemorizzato;
            var trovato = false;
            Static.listFilesToLoad.Clear();

            // Relies on listFilesZero being sorted by name. prevFile keeps the last file seen
            // before the first one inside the range and stops updating once a file matches.
            foreach (string file in Static.listFilesZero) {
                tempoMemorizzato = new DateTime();
                DateTime.TryParseExact(file.Substring(5, 20), Static.format, CultureInfo.InvariantCulture, DateTimeStyles.None, out tempoMemorizzato);
                if (DateTime.Compare(tempoMemorizzato, Static.dtStart) >= 0 && DateTime.Compare(tempoMemorizzato, Static.dtEnd) <= 0) {
					await AddFileToLoad(where, file);
					trovato = true;
                }

                if (!trovato)
                    prevFile = file;
            }
            // E.g. files at 9:00, 10:00 and 11:00 with a range from 9:30 to 11:30 load 10:00 and
            // 11:00 plus 9:00. If the first file is already in range, nothing extra is added. The
            // list is then sorted.
            if (trovato && prevFile != "") // Aggiunge l'ultimo file precedente per dare continuità nei grafici
                
				await AddFileToLoad(where, prevFile);

			Static.listFilesToLoad.Sort();
            Console.WriteLine("F================ OttieniElencoDaCaricare ============== " + DateTime.Now.ToString());
        }

		private async Task AddFileToLoad(int where, string s) {
			var targetPath = "";
			var dataPath = "";
			var filePath = "";
			var fileNamePC = "";
			var fileFtp = "";

			switch (where) {
				case Static.ZERO_ON_PC: // Archivio locale
					targetPath = Static.targetArchiveSelected;
					dataPath = Static.opt_bck_DatalogPath + "\\" + targetPath + "\\ZERO";
					// Local files live in a subfolder named by the 10 characters after the
					// 5-character prefix.
					filePath = dataPath + "\\" + s.Substring(5, 10) + "\\" + s;
					break;
				case Static.ZERO_ON_TG: // Ripetitore online
					Console.WriteLine("==I================ Download ============ " + DateTime.Now.ToString());
					string ripetitore = "ftp://" + Static.targetOnLineSelected.nodoRete.nr_ip;
					string user = Static.targetOnLineSelected.user;
					string pass = Static.targetOnLineSelected.pasw;
					ftpClient = new Ftp(ripetitore, user, pass);
					filePath = s;
					fileFtp = "/" + pathZero + filePath;
					fileNamePC = Static.temporaryFolderName + "\\" + filePath;

					// The file is downloaded into Static.temporaryFolderName, and the local copy's
					// path is what gets listed.
					await ftpClient.download(fileFtp, fileNamePC);
					filePath = fileNamePC;
					Console.WriteLine("==F================ Download ============ " + DateTime.Now.ToString());
					break;
			}
			Static.listFilesToLoad.Add(filePath);
		}
	}
}
