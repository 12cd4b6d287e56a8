/*
 * Records one file's name, its watcher and the write time seen last. Comparing that time with the
 * disk tells whether the file was written since.
 */
using System;
using System.IO;


namespace gallelia.DradaVik.Core
{

    public class DocumentWatcher
    {


        public string FileName { get; set; }
        public FileSystemWatcher FileWatcher { get; set; }
        public DateTime LastModifiedDate { get; set; }





        public bool IsModified
        {
            get
            {
                try
                {
                    // If the file can't be read or FileName is invalid, the catch treats it as
                    // unmodified rather than throwing from the getter.
                    return File.GetLastWriteTime(FileName) != LastModifiedDate;
                }
                catch 
                {
                    return false;
                }

            }

        }



        public DocumentWatcher()
        {
            FileName = string.Empty;
            FileWatcher = new System.IO.FileSystemWatcher();
        }


    }
}
