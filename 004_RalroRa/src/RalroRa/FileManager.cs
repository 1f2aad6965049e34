/*
 * Loads and saves the program's DES-encrypted data files and coordinates access to them through
 * numbered lock files. The static constructor sets the working directory first, so relative names
 * used later, such as configuration.dat and lang.dat, resolve inside it. Staff, template and misc
 * data all go through SaveStaff into the single file at Session.DataLocation. That write is
 * preceded by an optional side copy of the old file and followed by an optional mirror in an
 * external folder. Rota files use their own writer, which adds an 8-byte plain header and a
 * different key that ReadRotaFile detects.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using System.Text;
using System.Security.Cryptography;
using RotaData;
using RotaText;
using RotaErrors;
using System.Data;
using System.Reflection;

namespace RalroRa
{
    public class FileManager
    {

        /// <summary>
        /// Runs once, before the first use of the class. If InitialConfig.xml exists, the first
        /// FilePaths row's WorkingDirectory becomes the current directory, but only when that value
        /// is set and the folder exists. Otherwise, when data/staff.dat is not found under the
        /// current directory, the process moves to a Cysaria folder under the common application
        /// data folder, creating that folder first. Any exception is published and swallowed, so
        /// the directory simply stays as far as the steps got.
        /// </summary>
        static FileManager()
		{
			try
			{
				if (File.Exists("InitialConfig.xml"))
				{
					InitialConfiguration initial = new InitialConfiguration();
					initial.ReadXml("InitialConfig.xml");
					if (initial.FilePaths.Count > 0)
						if (!initial.FilePaths[0].IsWorkingDirectoryNull())
						{
							string tempDir = initial.FilePaths[0].WorkingDirectory;
							if (Directory.Exists(tempDir))
								System.Environment.CurrentDirectory = tempDir;
						}
				}
				else if (!File.Exists("data/staff.dat"))
				{
					string baseRDString = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
					// The trailing separator is needed because the folder name is appended by
					// plain string concatenation below.
					if (!baseRDString.EndsWith("\\"))
						baseRDString += "\\";
					DirectoryInfo baseRD = new DirectoryInfo(baseRDString);
					if (baseRD.Exists)
					{
						if (!Directory.Exists(baseRDString + "Cysaria"))
						{
							DirectoryInfo cysariaRD = baseRD.CreateSubdirectory("Cysaria");
						}
						System.Environment.CurrentDirectory = baseRDString + "Cysaria";
					}
				}

			}
			catch (Exception exc)
			{
				ExceptionManager.GetInstance().Publish(exc);
			}
		 }



        public FileManager()
        {
        }


        /// <summary>
        /// Returns the session's shared in-memory dataset rather than reading the file, so GetStaff
        /// and GetTemplates hand out the same object.
        /// </summary>
        public dsStaff GetStaff()
        {
            dsStaff data = Session.GetInstance().MiscUpdater.MiscData;
            return data;
        }


        public int SaveStaff(dsStaff staffData)
        {
            int retval = SaveStaff(staffData, true);
            return retval;
        }

        /// <summary>
        /// The side copy of the old file runs when the option is not set, using the data file name
        /// plus a suffix. A failed copy only publishes the error and warns, and the save still goes
        /// ahead.
        /// </summary>
        public int SaveStaff(dsStaff staffData, bool notify)
        {
            //If necessary, performs a back-up
			if (! Session.GetInstance().GetOptionState(Txt.txt.GetString(227132))) {

				try {	
					if (File.Exists(Session.GetInstance().DataLocation)) {
						File.Copy(Session.GetInstance().DataLocation, 
						      	      Session.GetInstance().DataLocation +  Txt.txt.GetString(227167), 
							 	      true);	
					}
				} catch ( Exception e ) {
					ExceptionManager.GetInstance().Publish(e);
					DialogResult result = MessageBox.Show(Txt.txt.GetString(227182), Txt.txt.GetString(227486));
				}
			  }

			  // This write is outside any try block. If it throws, the mirror copy, AcceptChanges
			  // and the notification are all skipped, and the dataset keeps its pending changes.
			  WriteFile(Session.GetInstance().DataLocation, staffData);
			  //If necessary, performs a backup in external files location
				  
			  if ( Session.GetInstance().GetOptionState(Txt.txt.GetString(227507)) ) {	
				  try {
					  // The mirror keeps the data file's own name but goes into the folder held in
					  // the option value. A missing folder only produces a message; it is not
					  // created.
					  string toLoc =  Session.GetInstance().GetOptionValue(Txt.txt.GetString(227548)).ToString();
					  FileInfo fileData = new FileInfo(Session.GetInstance().DataLocation);
					  if ( ! toLoc.EndsWith("\\") )
						  toLoc += "\\";
					  if ( Directory.Exists(toLoc) ) {
						   WriteFile(toLoc + fileData.Name, staffData);
					  } else {
						   MessageBox.Show(Txt.txt.GetString(227581) + toLoc + Txt.txt.GetString(227700), Txt.txt.GetString(227486));					
					  }
				  } catch ( Exception e ) {
					  ExceptionManager.GetInstance().Publish(e);
					  DialogResult result = MessageBox.Show(Txt.txt.GetString(227906), Txt.txt.GetString(227486));
				  }
			}
            
			// Row states are reset only after the writes have returned, so a caller can still see
			// what changed until the save has happened.
			staffData.AcceptChanges();
			if ( notify )
			{
				// File details are refreshed before listeners are told the data changed, so
				// handlers see the new file state.
				Session.GetInstance().MiscUpdater.GetFileDetails();
				Session.GetInstance().NotifyStaticDataChanged();
			}
            return 0;
        }

        /// <summary>
        /// Deletes the lock only when the file exists and the GUID stored in it equals the given
        /// one. Otherwise it returns false, for example when another session has overwritten this
        /// slot with its own GUID.
        /// </summary>
        public bool ClearLock(string GUID, string FileName)
        {
            bool retval;
            if (((new FileInfo(FileName).Exists) && (ReadLockFile(FileName, GUID) != null)))
            {
                new FileInfo(FileName).Delete();
                retval = true;
            }
            else
                retval = false;
            return retval;
        }

        /// <summary>
        /// Uses the same existence and GUID test as ClearLock but never deletes anything.
        /// </summary>
        public bool CheckLock(string GUID, string FileName)
        {
            bool retval;
            if (((new FileInfo(FileName).Exists) && (ReadLockFile(FileName, GUID) != null)))
                retval = true;
            else
                retval = false;
            return retval;
        }

        /// <summary>
        /// Removes only the first lock file whose decrypted content starts with the marker, whoever
        /// holds it, then stops.
        /// </summary>
        public void OverrideCurrentLock()
        {
            FileInfo cfn = new FileInfo(Session.GetInstance().DataLocation);
            FileInfo[] fils = cfn.Directory.GetFiles(cfn.Name + ".l*");
            string tempStr = null;
            foreach (FileInfo fil in fils)
            {
                // Names that match the pattern but whose extension does not end in a digit are not
                // lock slots and are ignored.
                if (! Char.IsNumber(fil.Extension, fil.Extension.Length - 1))
                    continue;
				tempStr = ReadLockFile(fil.FullName, null);
                if (tempStr != null)
                {
                    fil.Delete();
                    return;
                }
            }
        }

        /// <summary>
        /// Returns the holder text of the first readable lock, or null when no candidate file
        /// carries the marker.
        /// </summary>
        public string GetCurrentLock()
        {
            FileInfo cfn = new FileInfo(Session.GetInstance().DataLocation);
            FileInfo[] fils = cfn.Directory.GetFiles(cfn.Name + ".l*");
            string tempStr = null;
            foreach (FileInfo fil in fils)
            {
                if (! Char.IsNumber(fil.Extension, fil.Extension.Length - 1))
                    continue;
                tempStr = ReadLockFile(fil.FullName, null);
                if (tempStr != null)
                    return tempStr;
            }

            return tempStr;
        }

        /// <summary>
        /// Applies the general lock to the session's main data file.
        /// </summary>
        public bool LockData(bool force, ref string getGUID, ref string getFileName)
        {
            return LockData(Session.GetInstance().DataLocation, force, ref getGUID, ref getFileName);
        }

        /// <summary>
        /// Locks any file as the staff data file is locked, e.g. a rota file.
        /// </summary>
        public bool LockData(string dataFile, bool force, ref string getGUID, ref string getFileName)
        {
            FileInfo cfn = new FileInfo(dataFile);
            FileInfo[] fils = cfn.Directory.GetFiles(cfn.Name + ".l*");
            string tempStr = null;
            int col = 0;
            ArrayList cols = new ArrayList();

            foreach (FileInfo fil in fils)
            {
                if (! Char.IsNumber(fil.Extension, fil.Extension.Length - 1))
                    continue;

                // The slot number is the last character of the extension; for example, ".l3" gives
                // slot 3.
                int tempCol = int.Parse(fil.Extension.Substring(fil.Extension.Length - 1, 1));
				tempStr = ReadLockFile(fil.FullName, null);
                                
                // Finding a readable lock ends the scan, and with force its slot is reused so the
                // new lock file overwrites it. A file without the marker counts as an occupied
                // slot that is not a current lock.
                if ( tempStr != null )
                {                    
                    if ( force )
                        col = tempCol;
                    break;
                }
                else
                    cols.Add(tempCol);
            }

            // Without force, an existing readable lock makes the call fail and return false
            // without writing anything.
            if ((tempStr == null) || (force))
            {
                // Takes the lowest free slot; for example, unreadable .l0 and .l2 files leave slot
                // 1. If all ten slots are taken, col stays 0.
                if (tempStr == null)
                    for (int i = 0; i < 10; i++)
                        if (!cols.Contains(i))
                        {
                            col = i;
                            break;
                        }

                // The caller receives the new GUID and lock path through the ref parameters and
                // needs both later for CheckLock or ClearLock.
                getGUID = Guid.NewGuid().ToString();
                getFileName = cfn.FullName + ".l" + col.ToString();
                WriteLockFile(getFileName, getGUID);
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Before encryption the content is five spaces as a marker, then the GUID text, then a
        /// 50-character holder field. From LockData that GUID is 36 characters, so the content is
        /// 91 ASCII bytes, matching the fixed widths ReadLockFile reads back.
        /// </summary>
        private void WriteLockFile(string Filename, string guid)
        {
            byte[] key = System.Text.Encoding.ASCII.GetBytes("bc234lm0");
            byte[] IV = System.Text.Encoding.ASCII.GetBytes("bc234lm0");

            FileStream fs = new FileStream(Filename, FileMode.OpenOrCreate, FileAccess.Write);
            // OpenOrCreate keeps an existing file's length, so truncating here stops old trailing
            // bytes from surviving after the new content.
            fs.SetLength(0);
            CryptoStream cr = new CryptoStream(fs, new DESCryptoServiceProvider().CreateEncryptor(key, IV), CryptoStreamMode.Write);
            
            string line = "     " + guid;
            string temp = null;
            
			temp = (Session.GetInstance().IsUserNull ? RotaText.Local.Get().UnknownUser : Session.GetInstance().User.Username) + " " 
			                                             + RotaText.Local.Get().On + " " + System.Environment.MachineName;
            
			// The holder field is forced to exactly 50 characters; for example, a 20-character
			// "user on machine" text gets 30 trailing spaces.
			if (temp.Length > 50)
                temp = temp.Substring(0, 50);
            else if (temp.Length < 50)
                temp = temp.PadRight(50);
            line += temp;

            byte[] info = System.Text.Encoding.ASCII.GetBytes(line);
            cr.Write(info, 0, info.Length);

            cr.FlushFinalBlock();
            cr.Close();
            fs.Close();
        }

        /// <summary>
        /// Returns the trimmed holder text, or null when the marker is missing or when matchGuid is
        /// given and differs from the stored GUID. A null matchGuid accepts any GUID.
        /// </summary>
        private string ReadLockFile(string Filename, string matchGuid)
        {
            byte[] key = System.Text.Encoding.ASCII.GetBytes("bc234lm0");
            byte[] IV = System.Text.Encoding.ASCII.GetBytes("bc234lm0");

            string retval = null;
            FileStream fs = new FileStream(Filename, FileMode.Open, FileAccess.Read);
            CryptoStream cr = new CryptoStream(fs, new DESCryptoServiceProvider().CreateDecryptor(key, IV), CryptoStreamMode.Read);

            byte[] bytes = new byte[5];
            cr.Read(bytes, 0, 5);
            if (System.Text.Encoding.ASCII.GetString(bytes).StartsWith("     "))
            {
                bytes = new byte[36];
                cr.Read(bytes, 0, 36);
                if (matchGuid == null || System.Text.Encoding.ASCII.GetString(bytes) == matchGuid)
                {
                    bytes = new byte[50];
                    cr.Read(bytes, 0, 50);
                    retval = System.Text.Encoding.ASCII.GetString(bytes).Trim(); 
                }
            }
            cr.Close();
            fs.Close();
            return retval;
        }


        /// <summary>
        /// Serialises the dataset through CustomXMLOutput straight into the cipher stream.
        /// FlushFinalBlock writes the last padded block, without which the file could not be fully
        /// decrypted.
        /// </summary>
        private void WriteFile(string Filename, System.Data.DataSet data)
        {
            byte[] key = System.Text.Encoding.ASCII.GetBytes("bc234lm0");
            byte[] IV = System.Text.Encoding.ASCII.GetBytes("bc234lm0");
            
            FileStream fs = new FileStream(Filename, FileMode.OpenOrCreate, FileAccess.Write);
            // The file is truncated for the same reason as in WriteLockFile.
            fs.SetLength(0);
            CryptoStream cr = new CryptoStream(fs, new DESCryptoServiceProvider().CreateEncryptor(key, IV), CryptoStreamMode.Write);
            
            data.WriteXml(new CustomXMLOutput(cr));
            cr.FlushFinalBlock();
            fs.Flush();
            fs.Close();
            cr.Close();
        }
        
        private void ReadFile(string Filename, System.Data.DataSet data)
        {
            byte[] key = System.Text.Encoding.ASCII.GetBytes("bc234lm0");
            byte[] IV = System.Text.Encoding.ASCII.GetBytes("bc234lm0");

            FileStream fs = new FileStream(Filename, FileMode.Open, FileAccess.Read);
            CryptoStream cr = new CryptoStream(fs, new DESCryptoServiceProvider().CreateDecryptor(key, IV), CryptoStreamMode.Read);

            // A dsStaff is read through its own typed ReadXml via the cast; other datasets use
            // DataSet.ReadXml.
            if (data is dsStaff)
                ((dsStaff) data).ReadXml(cr);
            else
                data.ReadXml(cr);

            cr.Close();
            fs.Close();
        }

        /// <summary>
        /// The data is encrypted into memory first, so the target file is opened and truncated only
        /// after serialisation has finished. This writer uses a different key from WriteFile, while
        /// the IV is the same.
        /// </summary>
        private void WriteRotaFile(string Filename, System.Data.DataSet data)
        {
            byte[] key = System.Text.Encoding.ASCII.GetBytes("bc234lm1");
            byte[] IV = System.Text.Encoding.ASCII.GetBytes("bc234lm0");

            MemoryStream ms = new MemoryStream();
            // Only the first 8 bytes of the string are written, unencrypted, ahead of the cipher
            // text.
            ms.Write(System.Text.Encoding.ASCII.GetBytes("IXTARIX2000"), 0, 8);
            CryptoStream cr = new CryptoStream(ms, new DESCryptoServiceProvider().CreateEncryptor(key, IV), CryptoStreamMode.Write);
            
            data.WriteXml(new CustomXMLOutput(cr));
            
            cr.FlushFinalBlock();
            FileStream fs = new FileStream(Filename, FileMode.OpenOrCreate, FileAccess.Write);
            fs.SetLength(0);
            ms.WriteTo(fs);
            fs.Flush();
            fs.Close();
            
            ms.Close();
            cr.Close();
        }

        /// <summary>
        /// If the first 8 bytes equal the header, the rota key is used and decryption starts right
        /// after the header. Otherwise the stream is rewound and decrypted from the start with the
        /// same key as ReadFile, so files without the header still load. FileShare.ReadWrite lets
        /// the file open while another handle has it open for writing.
        /// </summary>
        private void ReadRotaFile(string Filename, System.Data.DataSet data)
        {
            byte[] key = System.Text.Encoding.ASCII.GetBytes("bc234lm0");
            byte[] IV = System.Text.Encoding.ASCII.GetBytes("bc234lm0");
            byte[] headbuf = new byte[8];

            FileStream fs = new FileStream(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
            long temppos = (long) fs.Read(headbuf, 0, 8);
            if (System.Text.Encoding.ASCII.GetString(headbuf) == "IXTARIX2")
                key = System.Text.Encoding.ASCII.GetBytes("bc234lm1");
            else
                temppos = fs.Seek(0, SeekOrigin.Begin);

            try{
            CryptoStream cr = new CryptoStream(fs, new DESCryptoServiceProvider().CreateDecryptor(key, IV), CryptoStreamMode.Read);
            data.ReadXml(cr); 
            cr.Close();
            } catch ( Exception bs ) {
                throw bs;
            } finally
            {
                // The file handle is closed even when ReadXml throws.
                fs.Close();
            }
        }

        public dsStaff GetTemplates()
        {
            return Session.GetInstance().MiscUpdater.MiscData;
        }

        /// <summary>
        /// Templates share the staff dataset, so saving them rewrites the same data file with the
        /// same backup steps.
        /// </summary>
        public int SaveTemplates(dsStaff templateData)
        {
            int retval = SaveStaff(templateData);
            return retval;
        }

        /// <summary>
        /// Returns 0 after loading and accepting changes. It returns 1 when the data file is
        /// missing, leaving the dataset untouched.
        /// </summary>
        public int FillMisc(dsStaff staffData)
        {
         	string tempDataLoc = Session.GetInstance().DataLocation;
	 
	    	FileInfo check = new FileInfo(tempDataLoc);

	    	if ( check.Exists ) {
		    	ReadFile(tempDataLoc, staffData);
		    	staffData.AcceptChanges(); 
		    	return 0;
		    } else {
		    	return 1;
		    }
         }

        public int SaveMisc(dsStaff miscData, bool notify)
        {
            int retval = SaveStaff(miscData, notify);
            return retval;
        }

        /// <summary>
        /// A missing file yields an empty dataset, not an error.
        /// </summary>
        public RotaData.dsRota2 LoadRota(string filename)
        {
            RotaData.dsRota2 rds = new dsRota2();
            FileInfo check = new FileInfo(filename);
            if (check.Exists)
            {
                ReadRotaFile(filename, rds);
                rds.AcceptChanges();
            }
            return rds;
        }

        /// <summary>
        /// Reads plain, unencrypted XML. If the path is not found, the same file name is tried in
        /// the folder of the executing assembly; if both are missing, the dataset is returned
        /// empty.
        /// </summary>
        public RotaData.dsRota2 LoadRotaXML(string filename)
        {
            RotaData.dsRota2 rds = new dsRota2();
            FileInfo check = new FileInfo(filename);
            if (check.Exists)
            {
                rds.ReadXml(filename);
                rds.AcceptChanges();
            }
            else
            {
                string exeLocation = Assembly.GetExecutingAssembly().Location;
                string exeDir = Directory.GetParent(exeLocation).ToString();
                check = new FileInfo(exeDir + "\\" + check.Name);
                if (check.Exists)
                {
                    rds.ReadXml(check.FullName);
                    rds.AcceptChanges();
                }
            }
                
            return rds;
        }

        /// <summary>
        /// Follows the same side copy, write and optional mirror sequence as SaveStaff, but with
        /// the rota options. It neither accepts changes nor notifies listeners.
        /// </summary>
        public int SaveRota(RotaData.dsRota2 rotaData, string filename)
        {
			if ( ! Session.GetInstance().GetOptionState(Txt.txt.GetString(228327)) ) {
			
				try {	
					if ( File.Exists(filename) )
						File.Copy(filename, 
						      	  filename +  Txt.txt.GetString(227167), 
							 	  true);	
				} catch ( Exception e ) {
					ExceptionManager.GetInstance().Publish(e);
					DialogResult result = MessageBox.Show(Txt.txt.GetString(228364), Txt.txt.GetString(227486));
				}
			}

			WriteRotaFile(filename, rotaData);

			if ( Session.GetInstance().GetOptionState(Txt.txt.GetString(228640)) ) {	
				try {
					string toLoc =  Session.GetInstance().GetOptionValue(Txt.txt.GetString(228667)).ToString();
					FileInfo fileData = new FileInfo(filename);
					if ( ! toLoc.EndsWith("\\") )
						toLoc += "\\";
					if ( Directory.Exists(toLoc) ) {
						WriteFile(toLoc + fileData.Name, rotaData);
					} else {
						DialogResult result = MessageBox.Show(Txt.txt.GetString(228694) + toLoc + Txt.txt.GetString(227700), Txt.txt.GetString(227486));					
					}
				} catch ( Exception e ) {
					ExceptionManager.GetInstance().Publish(e);
					MessageBox.Show(Txt.txt.GetString(228803), Txt.txt.GetString(227486));
				}
			}

			
            return 0;
        }
    
        /// <summary>
        /// Colours come from a resource embedded in the executing assembly, not from disk; the
        /// method returns 0 whenever ReadXml does not throw.
        /// </summary>
        public int FillColors(RotaData.dsColors colors)
        {
            colors.ReadXml(Assembly.GetExecutingAssembly().GetManifestResourceStream("CysariaLib.colors.dat"));
            return 0;
        }

        public int SaveSettings(dsSettings miscData)
        {
            // The relative name resolves against the working directory chosen by the static
            // constructor.
            WriteFile("configuration.dat", miscData);
            miscData.AcceptChanges();
            return 0;
        }
    
        public dsSettings LoadSettings()
        {
            RotaData.dsSettings rds = new dsSettings();
            FileInfo check = new FileInfo("configuration.dat");
            if (check.Exists)
            {
								ReadFile("configuration.dat", rds);
								rds.AcceptChanges();
			}
				
            return rds;
        }

		/// <summary>
		/// A missing or unreadable lang.dat yields the newly created dataset, empty or partly
		/// filled. Read errors are published, not thrown.
		/// </summary>
		public RotaText.dsLocal GetLangDotDat() {
			RotaText.dsLocal retval = new RotaText.dsLocal();
			if (new FileInfo("lang.dat").Exists)
				try {
					ReadFile("lang.dat", retval);
						    
				} catch ( Exception exc ) {
					ExceptionManager.GetInstance().Publish(exc);
				}
			
			return retval;
		}

		/// <summary>
		/// finds files within the current directory, up to three parent directories,
		/// the program files folder or the common program files folder.
		/// </summary>
		/// <param name="pin_str_fname">name of the file to find</param>
		/// <returns>a path by which the file can be accessed, or null if not found</returns>
		public string find_files( string pin_str_fname ) 
		{		
			// look in the current directory
			string str_fname2, str_fname;
			string retVal;

			// Candidates are tried in a fixed order and the first existing one is returned in
			// exactly the form tried. Relative candidates therefore stay relative to the current
			// directory.
			if ( File.Exists( pin_str_fname ) ) 
			{
				retVal = pin_str_fname;
				return retVal;
			}

			// look in the similar folder as the install
			str_fname = "..\\" + pin_str_fname;
			if ( File.Exists( str_fname ) ) 
			{
				retVal = str_fname;
				return retVal;
			}

			
			str_fname = "..\\..\\" + pin_str_fname;
			if ( File.Exists( str_fname ) ) 
			{
				retVal = str_fname;
				return retVal;
			}
			
			str_fname = "..\\..\\..\\" + pin_str_fname;
			if ( File.Exists( str_fname ) ) 
			{
				retVal = str_fname;
				return retVal;
			}
			
			// find in program file
			 str_fname = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles)
				 + "\\" + pin_str_fname;	
			if ( File.Exists( str_fname ) ) 
			{
				retVal = str_fname;
				return retVal;
			}

			// find in common program file
			 str_fname = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles)
				 + "\\" + pin_str_fname;	
			if ( File.Exists( str_fname ) ) 
			{
				retVal = str_fname;
				return retVal;
			}
			
			//Otherwise
			retVal = null;
			return retVal;
		}
	}
   
}
