/*
 * Builds, lists and extracts gzip-compressed tar archives (dld files) through SharpZipLib. The
 * static create packs named files from one directory into a new archive. An instance only
 * remembers an archive path. fileNames, extractFile and createFrom each reopen that file and scan
 * it from the start. createFrom copies chosen entries from the instance's archive into a new one,
 * optionally renaming them. DldFileCreationInfo and DldRegexFileCreationInfo describe which
 * entries to keep.
 */
using Liberty.ltyClasses;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace Liberty.ltyClasses
{
    class ltyDld
    {
        private string filePath;

        public ltyDld(string filePath)
        {
            this.filePath = filePath;
        }

        public static void create(string sourcePath, string targetPath, IEnumerable<string> orderedFiles)
        {
            // One 32 KB buffer is reused for every file copied in.
            byte[] buffer = new byte[32768];

            // The usings dispose in reverse order, tar first, then gzip, then the file. This lets
            // each layer finish its output before the layer beneath it closes.
            using (FileStream fos = new FileStream(targetPath, FileMode.Create, FileAccess.Write))
            using (GZipOutputStream compressionStream = new GZipOutputStream(fos))
            using (TarOutputStream tgzOutputStream = new TarOutputStream(compressionStream))
            {
                foreach (string fileName in orderedFiles)
                {
                    using (Stream sourceStream = System.IO.File.OpenRead(Path.Combine(sourcePath, fileName)))
                    {
                        // The entry name is fileName exactly as given, so names in orderedFiles,
                        // including relative paths, become the names inside the archive, in the
                        // given order.
                        TarEntry tarEntry = TarEntry.CreateTarEntry(fileName);
                        // The size is set before PutNextEntry because the header written there
                        // carries it.
                        tarEntry.Size = sourceStream.Length;
                        tgzOutputStream.PutNextEntry(tarEntry);

                        int numBytesRead;
                        while ((numBytesRead = sourceStream.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            tgzOutputStream.Write(buffer, 0, numBytesRead);
                        }
                    }

                    tgzOutputStream.CloseEntry();
                }
            }
        }

        public List<string> fileNames
        {
            get
            {
                // Every get opens and reads through the whole archive. Directory entries are
                // included, in archive order.
                List<string> fileNames = new List<string>();
                using (FileStream fis = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                using (GZipInputStream uncompressInputStream = new GZipInputStream(fis))
                using (TarInputStream tgzInputStream = new TarInputStream(uncompressInputStream))
                {
                    TarEntry entry;
                    while ((entry = tgzInputStream.GetNextEntry()) != null)
                    {
                        fileNames.Add(entry.Name);
                    }
                }

                return fileNames;
            }
        }

        /**
          * Extract one file out of the specificed tarred gz file.
          * 
          * @param fileName  - the name of the file to extract.
          * @param targetDirectory  - where to extract it
          * 
          * @return - true if successful, else false. If false, a file with the name of
          *   fileName will not appear in targetDirectory.
          *   
         */
        public bool extractFile(string fileName, string targetDirectory)
        {
            bool result = false;
            // The target file is created or truncated before the search. That is why it must be
            // deleted again when no entry matches.
            string fullPath = Path.Combine( targetDirectory, fileName );

            using (FileStream stream = new FileStream(fullPath, FileMode.Create))
            {
                result = extractFile(fileName, (Stream)stream);
            }

            if (!result)
            {
                System.IO.File.Delete(fullPath);
            }

            return result;
        }

        public bool extractFile(string fileName, Stream targetStream)
        {
            using (FileStream fis = new FileStream(this.filePath, FileMode.Open, FileAccess.Read))
            using (GZipInputStream uncompressInputStream = new GZipInputStream(fis))
            using (TarInputStream tgzInputStream = new TarInputStream(uncompressInputStream))
            {
                TarEntry entry;
                while ((entry = tgzInputStream.GetNextEntry()) != null)
                {
                    // Directory entries are skipped and names are compared ignoring case. The
                    // first match is copied and the method returns immediately.
                    if (!entry.IsDirectory)
                    {
                        if (fileName.Equals(entry.Name, StringComparison.OrdinalIgnoreCase))
                        {
                            tgzInputStream.CopyEntryContents(targetStream);
                            return true;
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Create a new dld using the files specified and create a fresh new
        /// ltyDld instance for the file.
        /// </summary>
        /// <param name="filesInDld">description of files to create</param>
        /// <param name="outputFilepath">create in place file pointed to by outputFilepath</param>
        /// <returns></returns>
        public ltyDld createFrom(IEnumerable<DldFileCreationInfo> filesInDld, string outputFilepath)
        {
            using (var stream = new FileStream(outputFilepath, FileMode.Create, FileAccess.ReadWrite))
            {
                createFrom(filesInDld, stream);
                // The returned instance keeps only the path. Its methods reopen the file later,
                // after this stream has been disposed.
                return new ltyDld(outputFilepath);
            }
        }

        /// <summary>
        /// Create a new dld using the files specified.
        /// </summary>
        /// <param name="filesInDld">description of files to create</param>
        /// <param name="outputStream">stream the new dld is written to</param>
        public void createFrom(IEnumerable<DldFileCreationInfo> filesInDld, Stream outputStream)
        {
            // The output chain wraps the caller's stream, while the input chain reads this
            // instance's archive. Kept entries come out in source archive order, not in filesInDld
            // order.
            using (GZipOutputStream compressionStream = new GZipOutputStream(outputStream))
            using (TarOutputStream tgzOutputStream = new TarOutputStream(compressionStream))
            using (GZipInputStream uncompressInputStream = new GZipInputStream(new FileStream(this.filePath, FileMode.Open, FileAccess.Read)))
            using (TarInputStream tgzInputStream = new TarInputStream(uncompressInputStream))
            {
                TarEntry entry;
                while ((entry = tgzInputStream.GetNextEntry()) != null)
                {
                    if (!entry.IsDirectory)
                    {
                        // For each entry, filesInDld is scanned and the first matching info
                        // decides what happens. The break means an entry is written at most once,
                        // and an entry no info matches is left out.
                        foreach (DldFileCreationInfo info in filesInDld)
                        {
                            bool match = false;
                            if (info is DldRegexFileCreationInfo)
                            {
                                // Regex infos test source as a pattern against the entry name and
                                // keep the name unchanged; target is not used.
                                if (Regex.IsMatch(entry.Name, info.source))
                                {
                                    match = true;
                                }
                            }
                            else
                            {
                                // Plain infos match the name ignoring case. The entry is renamed
                                // to target when source and target differ by ordinal comparison,
                                // so source "a.bin" with target "A.bin" also renames.
                                if (info.source.Equals(entry.Name, StringComparison.OrdinalIgnoreCase))
                                {
                                    match = true;
                                    if (info.source != info.target)
                                    {
                                        entry.Name = info.target;
                                    }
                                }
                            }

                            if (match)
                            {
                                // The source entry's header, possibly renamed, is reused, so its
                                // size and other header fields carry over.
                                tgzOutputStream.PutNextEntry(entry);
                                tgzInputStream.CopyEntryContents(tgzOutputStream);
                                tgzOutputStream.CloseEntry();
                                break;
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Describes one entry to keep. source is an entry name (a pattern in the subclass), and target
    /// is the new name used for plain matches.
    /// </summary>
    class DldFileCreationInfo
    {
        public string source { get; set; }
        public string target { get; set; }
    }

    /// <summary>
    /// Its only effect is that createFrom treats source as a regular expression.
    /// </summary>
    class DldRegexFileCreationInfo : DldFileCreationInfo
    {}
}
